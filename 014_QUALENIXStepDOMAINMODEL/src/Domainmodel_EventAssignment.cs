/*
 * Wraps a native event-assignment entity so managed code can create it, read and set its
 * attributes, and override its virtual behaviour. Each instance holds a handle to the native
 * object. Every call goes through DOMAINMODEL_GlobalsPINVOKE, and afterwards any exception the
 * native side recorded is rethrown as a managed exception. The parameterless constructor calls
 * SwigDirectorConnect, which uses reflection to find the virtual methods a subclass overrides and
 * hands native code one delegate for each. Native virtual calls then come back through the
 * matching SwigDirectorMethod* handler, which unwraps the pointers, runs the managed override and
 * sends any exception back to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX;
using QUALENIX.Step;

/// <summary>
/// Managed proxy for the native event-assignment object. The public overrides pick a native entry
/// point depending on whether a further-derived managed class overrides the method, and the private
/// director handlers route native virtual calls back into managed code.
/// </summary>
public class Domainmodel_EventAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this type. The base class receives an upcast pointer instead.
  /// Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EventAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EventAssignment obj) {
    // A null wrapper maps to a zero handle, so native calls that take this type receive a null
    // pointer instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it, then always lets the base class
  /// release its own state. Holding the lock on this keeps two threads from disposing at once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, so a second Dispose skips the native
      // delete and goes straight to the base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a re-entrant or repeated Dispose
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EventAssignment(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls return a null pointer instead of a freed
        // address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static access to the class descriptor of the native type, with no instance needed. It can be
  /// compared with what isA returns for an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_desc(), false, true);
    // The native side does not throw across the interop boundary. It stores the error in
    // SWIGPendingException, and every call in this class checks for it straight after the native
    // call and rethrows it here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a managed subclass that overrides isA, the ...SwigExplicit... entry
  /// is used, so this call reaches the native implementation and does not loop back through the
  /// director delegate into the override. Otherwise the plain virtual entry is used. The reflection
  /// check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_isASwigExplicitDomainmodel_EventAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as isA. A null protocolClass is passed to native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_queryXSwigExplicitDomainmodel_EventAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static set-up hook that passes the given entity definition to the native initEntity. It needs
  /// no instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_EventAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native instance inside the given model and wraps it. Compare the no-argument
    // overload at the end of the class, which takes no model.
    Domainmodel_EventAssignment ret = Helpers.GetRXObject<Domainmodel_EventAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native object as this type through the native cast, wrapped with the same flags as
  /// createObject.
  /// </summary>
  public static Domainmodel_EventAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_EventAssignment ret = Helpers.GetRXObject<Domainmodel_EventAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The returned select wrapper is built with ownership true, so disposing it frees its native
    // copy. Each call returns a new wrapper.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // Same pattern as Id: a new owning wrapper on each call.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a container the caller supplies instead of returning one. Only the raw handle is passed,
  /// and a null argument becomes a zero pointer.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning-wrapper pattern as Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped without ownership, so disposing it leaves the native id untouched.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedEvent() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getAssignedEvent(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void setAssignedEvent(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedEvent) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_setAssignedEvent(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedEvent));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same owning-wrapper pattern as Id.
  /// </summary>
  public Domainmodel_GeneralOrganizationalDataSelect AssignedTo() {
    Domainmodel_GeneralOrganizationalDataSelect ret = new Domainmodel_GeneralOrganizationalDataSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. The steps run in order: any construction error is
  /// rethrown first, then the director is connected so native virtual calls reach overrides in a
  /// subclass, then this instance is registered with DelegateHolder. The memory manager's current
  /// transaction is queried last, and the result is not stored.
  /// </summary>
  public Domainmodel_EventAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EventAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The attribute value comes back wrapped without ownership. Dispatch follows the same override
  /// check as isA, using swigMethodTypes17, which matches getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getAttrSwigExplicitDomainmodel_EventAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override-aware dispatch keyed on swigMethodTypes16, the parameterless getInstanceType
  /// signature.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getInstanceTypeSwigExplicitDomainmodel_EventAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes22, which is (string, OdRxValue). The ExplicitAttribute overload of
  /// putAttr (swigMethodTypes23) is not overridden in this class, so that overload is reached only
  /// through the director handler further down.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_putAttrSwigExplicitDomainmodel_EventAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes18, which is testAttr(string). The OdDAI_Attribute overload is kept apart
  /// by swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_testAttrSwigExplicitDomainmodel_EventAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch. The explicit entry is used when a subclass overrides
  /// unsetAttr(string), and the plain entry otherwise.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_unsetAttrSwigExplicitDomainmodel_EventAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and based on a raw pointer, so it can ask for the native class name before any wrapper
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model. Its flags match the model overload above.
  /// </summary>
  public static Domainmodel_EventAssignment createObject() {
    Domainmodel_EventAssignment ret = Helpers.GetRXObject<Domainmodel_EventAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

// ----------------------------------------------------------------------
// Director connection macros, methods, fields and members
// ----------------------------------------------------------------------

  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_0(IntPtr protocolClass);
  /// <summary>
  /// One delegate type per native virtual callback, numbered 0 to 28. Each number matches the
  /// swigMethodTypesN array and the position in director_connect. Native object arguments and
  /// results cross as IntPtr, and strings and primitive values cross as they are.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_1();
  public delegate void SwigDelegateDomainmodel_EventAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_EventAssignment_3();
  public delegate bool SwigDelegateDomainmodel_EventAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_5();
  public delegate void SwigDelegateDomainmodel_EventAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_7();
  public delegate void SwigDelegateDomainmodel_EventAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EventAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_EventAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_11();
  public delegate bool SwigDelegateDomainmodel_EventAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EventAssignment_20();
  public delegate void SwigDelegateDomainmodel_EventAssignment_21();
  public delegate bool SwigDelegateDomainmodel_EventAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_EventAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EventAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EventAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EventAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_EventAssignment_28();

  /// <summary>
  /// Each field stays null unless a subclass overrides the matching method. Storing the delegate in
  /// an instance field keeps it reachable for as long as this wrapper lives, so the garbage
  /// collector does not reclaim a delegate whose function pointer native code still holds.
  /// </summary>
  private SwigDelegateDomainmodel_EventAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_EventAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_EventAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_EventAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_EventAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_EventAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_EventAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_EventAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_EventAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_EventAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_EventAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_EventAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_EventAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_EventAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_EventAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_EventAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_EventAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_EventAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_EventAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_EventAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_EventAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_EventAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_EventAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_EventAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_EventAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_EventAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_EventAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_EventAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_EventAssignment_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for each method that a subclass overrides, then passes all 29 slots to
  /// native code in one call. For example, a subclass that overrides only isA() gets swigDelegate1
  /// set and 28 nulls, so native code calls back into managed code for isA alone.
  /// </summary>
  private void SwigDirectorConnect() {
    // The name and the type array together pick one overload, so string and typed overloads of the
    // same method are checked separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EventAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EventAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EventAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EventAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EventAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EventAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EventAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EventAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EventAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EventAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EventAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EventAssignment_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks differ only in their type arrays (string and entity), so a
    // subclass may override one overload without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EventAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EventAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EventAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EventAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    // The attribute hooks from here on (getInstanceType, getAttr, testAttr, putAttr, unsetAttr)
    // match the public overrides above, which use the same type arrays to pick their native entry.
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EventAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EventAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EventAssignment_18(SwigDirectorMethodtestAttr);
    // testAttr appears twice. swigMethodTypes19 selects the OdDAI_Attribute overload, which has no
    // public override in this class.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EventAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EventAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EventAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EventAssignment_22(SwigDirectorMethodputAttr);
    // The ExplicitAttribute overload of putAttr gets its own slot through swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EventAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EventAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EventAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EventAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EventAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EventAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must stay aligned with the delegate numbering, because native code tells the
    // callbacks apart only by their position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EventAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type, public or not, with exactly the given parameter
  /// types. The result is true only when the method found is declared in a strict subclass of this
  /// class. For example, a class declared as MyAssignment : Domainmodel_EventAssignment that
  /// overrides isA() gives DeclaringType MyAssignment, so the result is true. With no override,
  /// DeclaringType is this class or a base class, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself, which is what excludes the implementations
    // declared in this file.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EventAssignment)) == true);
  }

  /// <summary>
  /// Native entry for queryX. The incoming class pointer is wrapped and passed to the managed
  /// override, and the raw handle of the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw native handle of whatever class descriptor the managed isA gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback. Each exception is handed to native code through DOMAINMODEL_Globals and then
  /// swallowed, so no managed exception unwinds through native frames. Exceptions of the three
  /// named types go to throw_native_OdError, and any other exception goes to native code as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// The enum result is narrowed to int, the type of the delegate's return value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Exceptions go to native code as in copyFrom. Because the lambda must return a value on every
  /// path, each catch then rethrows the managed exception. Wrapping the body in a Func keeps that
  /// rule inside the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> delegateMethod = () => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (Exception arg) {
        DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
        throw arg;
      }
    };
    IntPtr retVal = delegateMethod();
    return retVal;
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom. The node pointer is wrapped and passed to
  /// setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the managed gsNode gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Same catch-and-forward pattern, here for drawing into a viewport.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the managed flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed regen-support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the managed owningModel reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String-name overload of isInstanceOf, matched to swigDelegate12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, matched to swigDelegate13. The pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String-name overload of isKindOf, matched to swigDelegate14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, matched to swigDelegate15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition from the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same value-returning catch, forward and rethrow shape as the id handler. Here the raw handle
  /// of the attribute value is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> delegateMethod = () => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (Exception arg) {
        DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
        throw arg;
      }
    };
    IntPtr retVal = delegateMethod();
    return retVal;
  }

  /// <summary>
  /// String overload, matched to swigDelegate18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other handlers, this one wraps the attribute pointer with true as the first
  /// GetRXObject flag. The ExplicitAttribute form of putAttr does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with the same catch-and-forward pattern. It runs the managed
  /// setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the handler above, with the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so the native caller keeps its own value
  /// object.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the ExplicitAttribute overload of putAttr. Its director slot is swigDelegate23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Catch-and-forward wrapper around the managed unsetAttr. When a subclass overrides unsetAttr,
  /// this handler runs that override.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, with the other instance wrapped first.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    } catch (Exception arg) {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Passes the managed success flag back unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch, forward and rethrow shape as the id handler. Here the raw handle of the key
  /// collection is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> delegateMethod = () => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError arg) {
        DOMAINMODEL_Globals.throw_native_OdError(arg);
        throw arg;
      } catch (Exception arg) {
        DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
        throw arg;
      }
    };
    IntPtr retVal = delegateMethod();
    return retVal;
  }

  /// <summary>
  /// Parameter lists used for the override lookup, where index N matches delegate N. Empty arrays
  /// select the parameterless overload, and a type that differs between arrays with the same method
  /// name separates that name's overloads.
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
  /// <summary>
  /// Arrays 12 and 14 use String, and 13 and 15 use the entity type. This keeps the two
  /// isInstanceOf overloads, and the two isKindOf overloads, apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(String) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Arrays 22 and 23 both end in OdRxValue, and only their first type separates the two putAttr
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(String), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(String) };
  /// <summary>
  /// Arrays 25 to 27 share one parameter type, so the method name alone separates these three
  /// hooks.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless getDynamicAttributesKeyData. This is the last slot, so a new hook would need a
  /// new delegate type, a field, a handler, an array and a director_connect argument, all with the
  /// same number.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };

}

}
