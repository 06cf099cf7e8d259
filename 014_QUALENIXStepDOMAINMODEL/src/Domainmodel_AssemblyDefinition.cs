/*
 * Wraps a native assembly-definition object in a managed class that forwards each call across the
 * interop boundary, and lets a managed subclass override the native object's virtual members.
 * Managed calls pass the stored handle to DOMAINMODEL_GlobalsPINVOKE, and a pending-exception
 * check after each native call rethrows any native error in managed code. For overridable members,
 * SwigDerivedClassHasMethod uses reflection to find out whether a subclass declares its own
 * version; if it does, an explicit native entry is called so that the override is not entered a
 * second time. The public parameterless constructor creates a native object and then
 * SwigDirectorConnect gives native code one delegate for each overridden member. Native calls
 * return through the private SwigDirectorMethod wrappers, which turn raw pointers into managed
 * wrappers and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


public class Domainmodel_AssemblyDefinition : Domainmodel_PartView {
  /// <summary>
  /// Handle to the native object as this class sees it. The base constructor gets the pointer after
  /// the native upcast, so the two handles may differ. Every instance call passes this handle, and
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One slot for each overridable native member; slot N pairs with swigMethodTypesN and with
  /// delegate type N. SwigDirectorConnect fills a slot only when a subclass overrides that member,
  /// so the other slots stay null. While native code holds pointers to these delegates, keeping
  /// them in fields keeps them reachable by the garbage collector for as long as this object is.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyDefinition_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base gets the upcast pointer and this class keeps the original pointer in
  /// swigCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AssemblyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls take. A null argument gives a zero handle rather than an
  /// exception, so native code receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssemblyDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The lock on this makes concurrent calls run one at a
  /// time. The ownership flag is cleared before the native delete, and the handle is then set to
  /// zero, so a second call skips the whole block. A non-owning wrapper also has its handle zeroed
  /// but deletes nothing. base.Dispose runs on every call, repeats included.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor from a static native entry, so no instance is needed. As with
  /// every native call in this class, the Pending check right after the call turns an error raised
  /// in native code into a managed exception thrown from this method.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass declares its own isA, the explicit native entry runs the native class's own
  /// implementation. The plain entry would dispatch virtually and, through the director delegate,
  /// call the managed override again and recurse. Example: a subclass isA that calls base.isA()
  /// arrives here, the check is true, and the call ends in native code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_isASwigExplicitDomainmodel_AssemblyDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware routing as isA, with swigMethodTypes0 as the key. The protocol
  /// class is passed as its handle, and the result is wrapped with the same flags as desc and isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_queryXSwigExplicitDomainmodel_AssemblyDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to native code. No instance is involved, and
  /// native errors still come out through the Pending check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model through the first native creation entry.
  /// desc, isA and queryX pass false as the second GetRXObject flag, but this method passes true.
  /// </summary>
  public static Domainmodel_AssemblyDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AssemblyDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type in native code and wraps the result. It passes true as
  /// the second flag, the same as createObject.
  /// </summary>
  public static Domainmodel_AssemblyDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AssemblyDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the assembly type as a new Domainmodel_ClassSelect built around the returned pointer. It
  /// passes true as the second constructor argument, while getAttr wraps its value with false.
  /// </summary>
  public Domainmodel_ClassSelect AssemblyType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_AssemblyType(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it. The Pending check runs before SwigDirectorConnect, so
  /// a failed native construction throws before any delegate is registered. The connection has to
  /// come after construction because it needs swigCPtr. Inside a constructor, GetType already
  /// returns the most derived runtime type, so subclass overrides are found here.
  /// </summary>
  public Domainmodel_AssemblyDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    // Runs only after SwigDirectorConnect has filled the delegate fields, so it receives this
    // instance with its delegates already set.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    MemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit native getter when a subclass overrides getAttr(string), so native dispatch
  /// does not call that override again. The key is swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // This getter uses the same pending-exception check as the other members, so a native error
    // surfaces at this call. The value is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_getAttrSwigExplicitDomainmodel_AssemblyDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_getAttr(swigCPtr, attrName)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, with the same
  /// override-aware routing, keyed by swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_getInstanceTypeSwigExplicitDomainmodel_AssemblyDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a named attribute and returns the bool from native code unchanged. The check uses
  /// swigMethodTypes22, the (string, OdRxValue) signature. A subclass that overrides only the
  /// OdDAI_ExplicitAttribute overload therefore still gets the plain virtual entry here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_putAttrSwigExplicitDomainmodel_AssemblyDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests a named attribute. The check uses swigMethodTypes18, the string signature, so overriding
  /// only the OdDAI_Attribute overload does not switch this call to the explicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_testAttrSwigExplicitDomainmodel_AssemblyDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// C# cannot use the conditional operator to choose between two void calls, so this is an
  /// if/else. Both branches are followed by the same Pending check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_unsetAttrSwigExplicitDomainmodel_AssemblyDefinition(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the real class name behind a raw pointer. Because it is static and takes
  /// an IntPtr, it needs no wrapper for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no model and calls the second native creation entry. The result is wrapped with the same
  /// true flag as createObject(model).
  /// </summary>
  public static Domainmodel_AssemblyDefinition createObject() {
    Domainmodel_AssemblyDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate for each member a subclass overrides and registers all 29 slots with native
  /// code in one call. Example: a subclass that overrides only isA produces swigDelegate1 and 28
  /// null slots, and the native object keeps its own behaviour for those 28. The two overloads of
  /// isInstanceOf, isKindOf, testAttr and putAttr are each checked separately by parameter types,
  /// so every overload has its own slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyDefinition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Delegates are matched by position, not by name, so this argument order must match the native
    // connect entry exactly.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the member by name and exact parameter types among the public and non-public instance
  /// members of the runtime type, then returns whether its declaring type lies strictly below this
  /// class. Example: for a plain Domainmodel_AssemblyDefinition, isA is declared here or in a base,
  /// IsSubclassOf is false, and the result is false. For a subclass that overrides isA, the
  /// declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native calls to queryX arrive here. The incoming pointer is wrapped, the virtual queryX is
  /// called so that the subclass override runs, and the raw handle of the returned object is passed
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever class descriptor the isA override gives.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This void entry catches every managed exception so that failures reach native code through the
  /// two helpers instead of passing through native frames. Exceptions of the OdError family go to
  /// throw_native_OdError, and any other exception is reduced to its ToString text for
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view of this object and converts the result to
  /// int, the return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// Passes through the bool that isPersistent returns on the OdGiDrawable view.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning entries that handle errors run their work in a lambda. Each catch reports the
  /// error to native code and then rethrows, because a lambda that returns IntPtr must return or
  /// throw on every path. The lambda is called at once, so the result is the same as a direct call.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> appDelegate = new Func<IntPtr>(() => {
      try {
        HandleRef jret_ = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        IntPtr ret = jret_.Handle;
        return ret;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return appDelegate();
  }

  /// <summary>
  /// Wraps the incoming cache pointer as an OdGsCache and passes it to setGsNode. Errors are
  /// reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache node from the OdGiDrawable view.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Passes a viewport-draw request on, with the pointer wrapped as OdGiViewportDraw. This call
  /// goes through this directly, not through a cast.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the uint flags from subViewportDrawLogicalFlags for the wrapped viewport, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload in slot 12. The entity-definition overload below uses slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer with false for both flags and then tests it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf in slot 14, paired with the entity-definition form in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition isKindOf in slot 15, with the pointer wrapped the same way as in
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType gives.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same lambda pattern as id. The OdRxValue from getAttr is reduced to its raw
  /// pointer, and errors are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> appDelegate = new Func<IntPtr>(() => {
      try {
        HandleRef jret_ = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        IntPtr ret = jret_.Handle;
        return ret;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return appDelegate();
  }

  /// <summary>
  /// String overload of testAttr in slot 18; the bool goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as the second flag, while the other incoming pointers in this
  /// class use false. It then calls the OdDAI_Attribute overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. Only the error reporting is needed to call setInverseCounterParts
  /// from native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same reporting for each exception category.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer with false as the second OdRxValue constructor argument, as
  /// getAttr does, and calls the string overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute with true as the second flag, as in the attribute form of
  /// testAttr, and calls the OdDAI_ExplicitAttribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards unsetAttr with the usual reporting for each exception category.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the comparison result to int, the return type of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance and reports any failure to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl unchanged. This entry has no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same lambda pattern as id: the key collection is reduced to its raw handle, and
  /// errors are reported and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> appDelegate = new Func<IntPtr>(() => {
      try {
        HandleRef jret_ = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        IntPtr ret = jret_.Handle;
        return ret;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    });
    return appDelegate();
  }

  /// <summary>
  /// Parameter lists for the reflection lookups, with index N matching delegate slot N. Empty
  /// arrays select parameterless members. The non-empty arrays tell overloads apart by type, for
  /// example 12 (string) against 13 (OdDAI_Entity) for isInstanceOf. They are static, so every
  /// instance shares one set.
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

  // Type definitions
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_0(IntPtr protocolClass);
  /// <summary>
  /// Signatures seen by native code, one for each slot starting with type 0 above. Native pointers
  /// travel as IntPtr and names as string. Each signature must match what the native connect entry
  /// expects at its position.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_1();
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyDefinition_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_5();
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_7();
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_20();
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyDefinition_28();
}

}
