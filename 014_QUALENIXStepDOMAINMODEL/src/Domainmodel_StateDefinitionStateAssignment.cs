/*
 * Wraps a native domain-model entity, a state definition state assignment, and lets .NET
 * subclasses override its virtual methods. Each public wrapper passes the native pointer held in
 * swigCPtr to a P/Invoke entry point. It then rethrows any exception the native side left pending,
 * and wraps the returned pointer in a managed object. The parameterless constructor registers
 * callback delegates for the virtual methods that a subclass overrides, so that native virtual
 * calls reach the managed override. Each director method converts raw pointers to wrappers and
 * back again. It turns managed exceptions into native errors instead of letting them unwind into
 * native code. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_StateDefinitionStateAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this derived type. HandleRef keeps this wrapper reachable for
  /// the length of each P/Invoke call that receives it. Dispose sets it to IntPtr.Zero, so later
  /// calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These callback fields are set by SwigDirectorConnect only for methods that the runtime
  /// subclass overrides; the rest stay null. Holding them in fields keeps the delegates alive while
  /// native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignment_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after the native upcast, while this class stores the
  /// original cPtr, so each level holds the pointer typed for its own entry points. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionStateAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateDefinitionStateAssignment obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer rather than
    // the caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this makes concurrent Dispose calls run one after another. swigCMemOwn is cleared
  /// before the delete, so a second or re-entrant Dispose sees false and does not delete again.
  /// base.Dispose runs on every path, including when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionStateAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor from a static native call that needs no instance. Like every
  /// wrapper below, it checks SWIGPendingException after the call and throws the exception the
  /// native side recorded, so an error is never lost behind a returned value.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// If the runtime subclass overrides isA, this calls the explicit native entry point. That keeps
  /// base.isA() inside an override from being dispatched through the registered delegate back into
  /// the same override. Otherwise it calls the ordinary virtual entry point.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_isASwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Uses the same explicit-or-virtual routing as isA. A null protocolClass reaches native code as
  /// a zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_queryXSwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static call that passes only the entity's handle to native code and returns nothing. A pending
  /// native error surfaces as an exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object in the given model. The second GetRXObject argument is true here and
  /// in cast, whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_StateDefinitionStateAssignment createObject(OdDAI_Model model) {
    Domainmodel_StateDefinitionStateAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionStateAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes any object's handle to the native cast and wraps the pointer it returns as this type.
  /// </summary>
  public static Domainmodel_StateDefinitionStateAssignment cast(OdRxObject pObj) {
    Domainmodel_StateDefinitionStateAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionStateAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public Domainmodel_IdentifierSelect Id() {
    // The returned select wrapper is built with ownership true, so disposing it releases its
    // native value. Each call builds a new wrapper.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public Domainmodel_DescriptorSelect Description() {
    // Like Id, this builds a new owning wrapper on every call.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The caller supplies the collection and native code fills it. The raw handle is passed instead
  /// of the HandleRef.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This wrapper does not own the returned set, so it must not outlive this instance.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Role() {
    // Returns a new owning wrapper each time, like Id and Description.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public OdDAIObjectId getAssignedStateDefinition() {
    // The id wrapper is created with ownership false, so disposing it does not release native
    // memory.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getAssignedStateDefinition(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public void setAssignedStateDefinition(OdDAIObjectId AssignedStateDefinition) {
    // A null id is sent as a zero handle through getCPtr. Read it back with
    // getAssignedStateDefinition.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_setAssignedStateDefinition(swigCPtr, OdDAIObjectId.getCPtr(AssignedStateDefinition));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getAssignedTo() {
    // Non-owning wrapper, as in getAssignedStateDefinition.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getAssignedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public void setAssignedTo(OdDAIObjectId AssignedTo) {
    // Counterpart of getAssignedTo. A null argument becomes a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_setAssignedTo(swigCPtr, OdDAIObjectId.getCPtr(AssignedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The pending-exception check runs before
  /// SwigDirectorConnect, so a failed native construction throws before any callbacks are
  /// registered. Connecting comes before the delegates are handed to DelegateHolder, so the fields
  /// already hold the delegates that get registered. The value returned by GetCurrentTransaction is
  /// not kept.
  /// </summary>
  public Domainmodel_StateDefinitionStateAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionStateAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  public override OdRxValue getAttr(string attrName) {
    // The returned value is not owned.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getAttrSwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override OdDAI_Entity getInstanceType() {
    // The explicit or virtual entry point is chosen by whether getInstanceType is overridden. The
    // result is wrapped with false as the ownership argument.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Returns the native boolean unchanged. A null val becomes a zero handle. The overload check
    // uses the (string, OdRxValue) signature, so the OdDAI_ExplicitAttribute overload does not
    // affect the routing here.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_putAttrSwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override bool testAttr(string explicitAttrName) {
    // The check matches the string overload only. An override of the OdDAI_Attribute overload does
    // not switch this call to the explicit entry point.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_testAttrSwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override void unsetAttr(string explicitAttrName) {
    // Void version of the same routing, written as if/else because there is no result to assign.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_unsetAttrSwigExplicitDomainmodel_StateDefinitionStateAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can ask the native side for a class name before any
    // wrapper for that pointer exists.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_StateDefinitionStateAssignment createObject() {
    // Creates the native object without a model argument, through the second native overload, and
    // wraps it the same way as createObject(model).
    Domainmodel_StateDefinitionStateAssignment ret = Helpers.GetRXObject<Domainmodel_StateDefinitionStateAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks all 29 overridable methods against the runtime type. It creates a delegate only where a
  /// subclass overrides the method. For example, a subclass overriding only isA gets swigDelegate1
  /// set and 28 nulls. All 29 go to director_connect in index order, so each slot number must match
  /// the native parameter order and the swigMethodTypes array with the same number.
  /// </summary>
  private void SwigDirectorConnect() {
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice below. The name alone cannot
    // tell the overloads apart, so each check uses its own parameter-type array.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionStateAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with exact parameter types finds the most-derived public or non-public instance
    // method with this signature. The result is true only when it is declared in a strict
    // subclass. On a plain instance the declaring type is this class or a base, and IsSubclassOf
    // returns false for the same type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionStateAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The incoming pointer is wrapped with false as the ownership argument,
  /// and the override's result goes back as a raw handle, zero if it returned null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind through the native caller. Errors in the OdError family are
  /// forwarded with throw_native_OdError, and any other exception is forwarded as its ToString
  /// text. The method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by the override is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body returns a value, so after reporting the error each catch rethrows. That leaves no
  /// path through the lambda without a result or a throw. Success returns the handle of the id,
  /// zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> lambdaBody = () => {
      try {
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    IntPtr localRef = lambdaBody();
    return localRef;
  }

  /// <summary>
  /// Same error forwarding as copyFrom. The native cache pointer is wrapped with ownership false
  /// before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache as a raw handle, zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same forwarding pattern as setGsNode, for the viewport-draw callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags returned by the override go back to native code unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model goes back as a raw handle. Exceptions are not caught here, unlike the void
  /// callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Native code calls this overload with an entity name. The overload below takes an entity
  /// definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the definition pointer with ownership false and dispatches to the OdDAI_Entity
    // overload.
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Name-based counterpart of the isKindOf pointer overload below.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition with ownership false, as in isInstanceOf.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the override's entity type as a raw handle.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda and rethrow shape as the id callback. The returned handle refers to the value from
  /// the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> lambdaBody = () => {
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    IntPtr localRef = lambdaBody();
    return localRef;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Strings arrive already converted, so this forwards directly.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This overload passes true as the second GetRXObject argument, where most callbacks here pass
    // false.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// No result to return, so errors are forwarded and the method then returns.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of setInverseCounterParts with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value is wrapped with ownership false, so the managed wrapper does not release
    // memory the native caller still holds.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute is wrapped with true, like testAttr__SWIG_1. The value is wrapped non-owning,
    // as in the string overload.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards errors the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result from the override is sent to native code as an int.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Void callback with the same error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's boolean directly, with no exception handling.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Same rethrow shape as getAttr. Returns the key collection's handle, zero if the override
  /// returned null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> lambdaBody = () => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    IntPtr localRef = lambdaBody();
    return localRef;
  }

  
  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod. Entry i describes the managed signature
  /// behind delegate slot i. Empty arrays match parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]     { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]     {  };
  private static Type[] swigMethodTypes2 = new Type[]     { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]     {  };
  private static Type[] swigMethodTypes4 = new Type[]     {  };
  private static Type[] swigMethodTypes5 = new Type[]     {  };
  private static Type[] swigMethodTypes6 = new Type[]     { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]     {  };
  private static Type[] swigMethodTypes8 = new Type[]     { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]     { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]     {  };
  private static Type[] swigMethodTypes11 = new Type[]     {  };
  private static Type[] swigMethodTypes12 = new Type[]     { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]     { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]     { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]     { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]     {  };
  private static Type[] swigMethodTypes17 = new Type[]     { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]     { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]     { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]     {  };
  private static Type[] swigMethodTypes21 = new Type[]     {  };
  private static Type[] swigMethodTypes22 = new Type[]     { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]     { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]     { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]     { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]     { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]     { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]     {  };
  /// <summary>
  /// Native-facing callback signatures. Object parameters and results become IntPtr, and enum
  /// results become int or uint. They are declared in text order of their suffix, but pairing is by
  /// the number in each name.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_1();
  public delegate uint SwigDelegateDomainmodel_StateDefinitionStateAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionStateAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_28();
  public delegate int SwigDelegateDomainmodel_StateDefinitionStateAssignment_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignment_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionStateAssignment_9(IntPtr vd);

}

}
