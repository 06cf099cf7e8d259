/*
 * Wraps a native document-assignment entity instance so managed code can create it, read its
 * attributes and override its virtual methods. Each public method forwards to a native entry point
 * in DOMAINMODEL_GlobalsPINVOKE using the stored handle, then rethrows any native error recorded
 * during that call. Overridable calls such as isA, getAttr and putAttr first ask, by reflection,
 * whether the runtime type overrides them, and pick the native entry point to call based on the
 * answer. The parameterless constructor connects director callbacks. For each of the 29 checked
 * methods that the runtime type overrides, a delegate is built and handed to native code, which
 * calls back into the managed override through the private SwigDirectorMethod members. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives a pointer converted by the native upcast, while this class keeps its own
/// handle typed for its own entry points, so two handles refer to the same native object through
/// different types.
/// </summary>
public class Domainmodel_DocumentAssignment : QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Each delegate type matches one native callback slot, numbered 0 to 28 in the order
  /// director_connect takes them. Object arguments and results cross as raw IntPtr and names as
  /// string, so each matching SwigDirectorMethod member turns the pointers into wrappers and back.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_1();
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DocumentAssignment_3();
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_5();
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_7();
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DocumentAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DocumentAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_11();
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_20();
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_21();
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DocumentAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DocumentAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DocumentAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentAssignment_28();

  /// <summary>
  /// Handle to the native object as this class's own type, used by every instance call here. It
  /// becomes a zero handle after Dispose. Because it is a HandleRef, the wrapper stays reachable
  /// for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each callback delegate reachable for as long as this wrapper is, since
  /// native code holds only function pointers to them. A field stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_DocumentAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_DocumentAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_DocumentAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_DocumentAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_DocumentAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_DocumentAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_DocumentAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_DocumentAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_DocumentAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_DocumentAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_DocumentAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_DocumentAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_DocumentAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_DocumentAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_DocumentAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_DocumentAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_DocumentAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_DocumentAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_DocumentAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_DocumentAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_DocumentAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_DocumentAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_DocumentAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_DocumentAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_DocumentAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_DocumentAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_DocumentAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_DocumentAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_DocumentAssignment_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DocumentAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DocumentAssignment obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
    // than the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object.
  /// swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second call
  /// skips the delete entirely. A wrapper that never owned its object only drops the handle.
  /// base.Dispose runs in every case, so the base class can deal with its own upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DocumentAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor without needing an instance. Because new hides the base
  /// class's static desc, the caller gets this type's descriptor only when calling through
  /// Domainmodel_DocumentAssignment.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_desc(), false, true); 
    // Native errors raised during a call are stored instead of being thrown across the native
    // boundary. This check turns a stored error into a managed exception before any result is
    // returned, and every wrapper in this class repeats it directly after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit native entry point runs the native
  /// implementation directly. The plain entry point dispatches virtually, and for an overriding
  /// subclass that would go back through the director into the managed override, which would call
  /// itself again. The reflection test in SwigDerivedClassHasMethod runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_isASwigExplicitDomainmodel_DocumentAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_isA(swigCPtr)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the single OdRxClass parameter listed in
  /// swigMethodTypes0. A null protocolClass reaches native code through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_queryXSwigExplicitDomainmodel_DocumentAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to native code. It uses no instance state, so it
  /// can be called before any object of this type exists.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_DocumentAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the native instance inside the given model. The first GetRXObject flag is true here,
    // as in cast and the parameterless createObject, whereas desc, isA and queryX pass false.
    Domainmodel_DocumentAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_DocumentAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The conversion is done by the native cast entry point, not by a managed type test, so pObj
    // can be any wrapper of the general object type.
    Domainmodel_DocumentAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id() {
    // Each call builds a new wrapper that owns the native select value it receives, so the caller
    // is responsible for disposing it. Description, Role, AssignedDocument, AssignedTo and
    // DocumentPortion follow the same pattern with their own select types.
    QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_Id(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect Description() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_Description(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Nothing is returned, so the caller's collection is the only result channel. The caller
    // creates ClassifiedAs and keeps ownership of it, and only its raw handle is passed to native
    // code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Unlike getClassifiedAs, this wraps the native set without ownership. The set belongs to this
    // instance and must not be used after the instance is disposed.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect Role() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_Role(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Step.DOMAINMODEL.Domainmodel_AssignedDocumentSelect AssignedDocument() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_AssignedDocumentSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_AssignedDocumentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_AssignedDocument(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentAssignmentSelect AssignedTo() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentAssignmentSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_DocumentAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_AssignedTo(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Step.DOMAINMODEL.Domainmodel_MultiLingualStringSelect DocumentPortion() {
    QUALENIX.Step.DOMAINMODEL.Domainmodel_MultiLingualStringSelect ret = new QUALENIX.Step.DOMAINMODEL.Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_DocumentPortion(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and then connects the director callbacks.
  /// The pending-exception check comes first, so no callbacks are attached to a failed
  /// construction. The override tests in SwigDirectorConnect work here because GetType() already
  /// returns the derived runtime type during construction.
  /// </summary>
  public Domainmodel_DocumentAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DocumentAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already set when this instance is
    // handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without ownership, so disposing this OdRxValue does not free
    // the native value. The override test is keyed on the string signature in swigMethodTypes17.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_getAttrSwigExplicitDomainmodel_DocumentAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Uses the same override dispatch as isA. The entity definition comes back through GetRXObject
    // with the same flags as isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_getInstanceTypeSwigExplicitDomainmodel_DocumentAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_getInstanceType(swigCPtr)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Returns the native success flag. val is passed only by handle, so the caller keeps ownership
    // of it. The test uses swigMethodTypes22, which covers only the string-named overload.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_putAttrSwigExplicitDomainmodel_DocumentAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Only the string overload is wrapped here. swigMethodTypes18 makes the override test look for
    // exactly testAttr(string), not the OdDAI_Attribute overload handled by delegate 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_testAttrSwigExplicitDomainmodel_DocumentAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_testAttr(swigCPtr, explicitAttrName)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // unsetAttr returns nothing, so the choice between the explicit and the plain entry point is
    // written as an if/else statement instead of a conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_unsetAttrSwigExplicitDomainmodel_DocumentAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_unsetAttr(swigCPtr, explicitAttrName); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer rather than an instance, so it needs no wrapper for the object whose
    // native class name it returns.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_DocumentAssignment createObject() {
    // Creates an instance with no model argument, through a separate native overload from
    // createObject(model).
    Domainmodel_DocumentAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the 29 slots whose method the runtime type overrides.
  /// Overloads are checked separately: isInstanceOf, isKindOf, testAttr and putAttr each have two
  /// slots, told apart by their swigMethodTypes arrays. For an object of exactly this class, every
  /// test is false and all 29 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DocumentAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DocumentAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DocumentAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DocumentAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DocumentAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DocumentAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DocumentAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DocumentAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DocumentAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DocumentAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DocumentAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DocumentAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DocumentAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DocumentAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DocumentAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DocumentAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DocumentAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DocumentAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DocumentAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DocumentAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DocumentAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DocumentAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DocumentAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DocumentAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DocumentAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DocumentAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DocumentAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DocumentAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DocumentAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // director_connect takes the delegates by position, so delegate N, slot N and swigMethodTypesN
    // must stay aligned. Reordering any one of them would route a native callback to the wrong
    // managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly the given parameter types on the
  /// runtime type. It reports whether that method's declaring type is a strict subclass of this
  /// class. For example, if a subclass MyAssignment overrides isA, GetMethod returns
  /// MyAssignment.isA and IsSubclassOf is true. Without the override, the method found is declared
  /// here or in a base class, and IsSubclassOf is false both for this class itself and for a base.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DocumentAssignment));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this only for an overridden queryX. It wraps the incoming pointer, calls
    // the virtual method so the override runs, and returns the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the class descriptor chosen by the managed override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks that return nothing catch managed exceptions and hand them to native code. OdError
  /// and the listed subtypes go through throw_native_OdError, and anything else is passed as its
  /// ToString text, so no managed exception unwinds through native frames. The specific catches
  /// must stay ahead of broader ones, because C# rejects a catch clause that an earlier clause
  /// already covers.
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

  private int SwigDirectorMethoddrawableType() {
    // The managed result is converted to int to match the signature of delegate 3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Forwards the override's answer unchanged, with no exception handling.
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value put the work in a Func so each catch can forward the error to
  /// native code and then rethrow. C# requires every path of the lambda to return or throw, and the
  /// rethrow covers the paths where no handle exists to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    System.Func<IntPtr> work = () => {
      try{
        System.Runtime.InteropServices.HandleRef tmpOh_1613 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        IntPtr tmpS_1613 = tmpOh_1613.Handle;
        return tmpS_1613;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    };
    return work();
  }

  /// <summary>
  /// The incoming pointer is wrapped as OdGsCache before the override sees it. Errors are forwarded
  /// the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of whatever cache object the override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport pointer is wrapped as OdGiViewportDraw. Errors are handled with the same catch
  /// ladder as the other callbacks that return nothing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport argument is wrapped the same way as in subViewportDraw, and the override's uint
    // flags go back unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model that the override reports.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 is the by-name overload and slot 13 the by-definition overload. Each forwards to the
  /// managed overload with the matching parameter type.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slots 14 and 15 split isKindOf by name and by entity definition, in the same way as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition reported by the override, which the public
    // getInstanceType above also dispatches to.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as the id callback. The handle is taken from the
  /// OdRxValue returned by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<IntPtr> work = () => {
      try{
        System.Runtime.InteropServices.HandleRef tmpOh_1619 = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        IntPtr tmpS_1619 = tmpOh_1619.Handle;
        return tmpS_1619;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    };
    return work();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards by name to the managed testAttr(string), which is slot 18.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most wrappers of incoming arguments here, this one passes true as the first
    // GetRXObject flag, as putAttr__SWIG_1 also does.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so the only work besides the call is forwarding
  /// errors.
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
    // The incoming value is wrapped without ownership, so the native caller keeps it, and
    // disposing the wrapper does not free it.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Slot 23 is the overload keyed by an explicit-attribute definition instead of a name. Both of
    // its arguments are wrapped before the override runs.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Follows the same catch ladder as the other void callbacks, so a failing unsetAttr override
  /// reaches native code as a native error.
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
    // The comparison result is converted to int for delegate 25. The other instance is wrapped
    // without the first GetRXObject flag.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance through the managed override. Errors are forwarded with the
  /// standard catch ladder.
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
    // Returns the override's bool directly, with no exception handling, unlike copyFromLateImpl.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as the id and getAttr callbacks, and returns the handle
  /// of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<IntPtr> work = () => {
      try{
        System.Runtime.InteropServices.HandleRef tmpOh_533 = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        IntPtr tmpS_533 = tmpOh_533.Handle;
        return tmpS_533;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    };
    return work();
  }

  /// <summary>
  /// Parameter signatures for the override test, one per delegate slot with the same index. The
  /// arrays are static, so all instances share them. An empty array selects the parameterless
  /// overload of the named method.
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
  /// Arrays 12 and 13 separate the two isInstanceOf overloads, and 14 and 15 separate the two
  /// isKindOf overloads, by a string versus an OdDAI_Entity parameter.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  /// <summary>
  /// Arrays 18 and 19 tell the testAttr overloads apart, and 22 and 23 the putAttr overloads, in
  /// the same way.
  /// </summary>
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
}
}
