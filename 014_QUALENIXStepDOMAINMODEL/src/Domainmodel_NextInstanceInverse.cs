/*
 * Wraps one native object behind a handle and exposes its attribute name, its next-instance id and
 * the inherited entity operations as calls into DOMAINMODEL_GlobalsPINVOKE. After every native
 * call a pending exception, if any, is retrieved and thrown, so a result is returned only when the
 * native side reports no error. Each overridable wrapper uses reflection on the runtime type to
 * pick between two native entry points, depending on whether a subclass overrides that method. The
 * parameterless constructor creates an owned native object and then registers one delegate for
 * each method a subclass overrides, so native calls to those methods come back into managed
 * overrides. Dispose deletes the native object only when this wrapper owns it, then clears the
 * handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Derives from Domainmodel_ExternalEntityInstance. The base constructor receives the pointer after
/// Domainmodel_NextInstanceInverse_SWIGUpcast, while this class keeps the pointer it was given in
/// swigCPtr for its own native calls.
/// </summary>
public class Domainmodel_NextInstanceInverse : Domainmodel_ExternalEntityInstance {
  /// <summary>
  /// Handle to the native object, passed to every instance call. It becomes IntPtr.Zero after
  /// Dispose, and the HandleRef keeps this wrapper reachable for the length of each native call
  /// made with it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate field per overridable method, and the number N matches swigMethodTypesN
  /// and the argument position in director_connect. A field stays null unless the runtime type
  /// overrides that method. Holding the delegates in fields keeps them reachable for as long as
  /// this wrapper lives, which any delegate handed to native code needs.
  /// </summary>
  SwigDelegateDomainmodel_NextInstanceInverse_0 swigDelegate0;
  SwigDelegateDomainmodel_NextInstanceInverse_1 swigDelegate1;
  SwigDelegateDomainmodel_NextInstanceInverse_2 swigDelegate2;
  SwigDelegateDomainmodel_NextInstanceInverse_3 swigDelegate3;
  SwigDelegateDomainmodel_NextInstanceInverse_4 swigDelegate4;
  SwigDelegateDomainmodel_NextInstanceInverse_5 swigDelegate5;
  SwigDelegateDomainmodel_NextInstanceInverse_6 swigDelegate6;
  SwigDelegateDomainmodel_NextInstanceInverse_7 swigDelegate7;
  SwigDelegateDomainmodel_NextInstanceInverse_8 swigDelegate8;
  SwigDelegateDomainmodel_NextInstanceInverse_9 swigDelegate9;
  SwigDelegateDomainmodel_NextInstanceInverse_10 swigDelegate10;
  SwigDelegateDomainmodel_NextInstanceInverse_11 swigDelegate11;
  SwigDelegateDomainmodel_NextInstanceInverse_12 swigDelegate12;
  SwigDelegateDomainmodel_NextInstanceInverse_13 swigDelegate13;
  SwigDelegateDomainmodel_NextInstanceInverse_14 swigDelegate14;
  SwigDelegateDomainmodel_NextInstanceInverse_15 swigDelegate15;
  SwigDelegateDomainmodel_NextInstanceInverse_16 swigDelegate16;
  SwigDelegateDomainmodel_NextInstanceInverse_17 swigDelegate17;
  SwigDelegateDomainmodel_NextInstanceInverse_18 swigDelegate18;
  SwigDelegateDomainmodel_NextInstanceInverse_19 swigDelegate19;
  SwigDelegateDomainmodel_NextInstanceInverse_20 swigDelegate20;
  SwigDelegateDomainmodel_NextInstanceInverse_21 swigDelegate21;
  SwigDelegateDomainmodel_NextInstanceInverse_22 swigDelegate22;
  SwigDelegateDomainmodel_NextInstanceInverse_23 swigDelegate23;
  SwigDelegateDomainmodel_NextInstanceInverse_24 swigDelegate24;
  SwigDelegateDomainmodel_NextInstanceInverse_25 swigDelegate25;
  SwigDelegateDomainmodel_NextInstanceInverse_26 swigDelegate26;
  SwigDelegateDomainmodel_NextInstanceInverse_27 swigDelegate27;
  SwigDelegateDomainmodel_NextInstanceInverse_28 swigDelegate28;
  private object locker = new object();

/// <summary>
/// Wraps an existing native pointer. cMemoryOwn is passed to the base and decides whether Dispose
/// deletes the native object; pass false for objects owned elsewhere.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_NextInstanceInverse(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_NextInstanceInverse obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer rather than causing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then clears the handle. The whole
  /// body, including base.Dispose, runs under a lock on this wrapper, so two threads disposing it
  /// at the same time cannot both delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // On a second Dispose the handle is already zero, so the delete is skipped. base.Dispose
      // still runs on every call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path through this method
          // can delete the same pointer again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NextInstanceInverse(swigCPtr);
        }
        // The handle is cleared even when the object was not owned, so this wrapper never makes
        // another call on a pointer it has let go of.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this type; it is declared new because it hides the base class's
  /// static desc.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_desc(), false, true);
    // If the native call left an exception pending, it is retrieved and thrown, and ret is
    // discarded. Every native call below is followed by this same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the call goes to the entry whose name
  /// ends in SwigExplicitDomainmodel_NextInstanceInverse; otherwise it goes to the plain entry. The
  /// choice depends only on the runtime type, and each call makes a fresh reflection lookup through
  /// SwigDerivedClassHasMethod.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_isASwigExplicitDomainmodel_NextInstanceInverse(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0. A null protocolClass is passed on
  /// as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_queryXSwigExplicitDomainmodel_NextInstanceInverse(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that passes only the entity's handle to native code; no instance of this class
  /// is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object through the model overload. The result is narrowed with as, so the
  /// caller gets null if GetRXObject returns a wrapper of another type.
  /// </summary>
  public static Domainmodel_NextInstanceInverse createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NextInstanceInverse>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret as Domainmodel_NextInstanceInverse;
  }

  /// <summary>
  /// Wraps the pointer the native cast returns. As in createObject(model), the final as narrowing
  /// yields null when the wrapper is not a Domainmodel_NextInstanceInverse.
  /// </summary>
  public static Domainmodel_NextInstanceInverse cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NextInstanceInverse>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret as Domainmodel_NextInstanceInverse;
  }

  public string getAttributeName() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getAttributeName(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshaled straight to native code; nothing on the managed side checks it for
  /// null or empty.
  /// </summary>
  public void setAttributeName(string AttributeName) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_setAttributeName(swigCPtr, AttributeName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getNextInstance() {
    // Wraps the returned pointer in a new OdDAIObjectId on each call, so two calls give two
    // distinct wrapper objects.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getNextInstance(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNextInstance(QUALENIX.Sdai.sdai.OdDAIObjectId NextInstance) {
    // The id's handle is passed to native code, and a null id goes as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_setNextInstance(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(NextInstance));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper (true). The pending check runs before directors
  /// are connected, so a failed creation throws before any delegate is registered.
  /// </summary>
  public Domainmodel_NextInstanceInverse() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NextInstanceInverse(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after the handle is set by the chained constructor, because director_connect
    // is called on swigCPtr. GetType inside it already returns the most-derived type, so a
    // subclass's overrides are detected here.
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder.OnHoldSwigDirectorDelegates right after its delegates
    // are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_NextInstanceInverse>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Overrides the base getAttr and picks the native entry by the same override test, using
  /// swigMethodTypes17. The returned pointer is wrapped in a new OdRxValue with false as its second
  /// argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getAttrSwigExplicitDomainmodel_NextInstanceInverse(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, using swigMethodTypes16 to match a parameterless getInstanceType
  /// override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getInstanceTypeSwigExplicitDomainmodel_NextInstanceInverse(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // swigMethodTypes22 matches only the overload that takes a string and an OdRxValue; an
    // override of the OdDAI_ExplicitAttribute overload does not affect this choice.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_putAttrSwigExplicitDomainmodel_NextInstanceInverse(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Uses swigMethodTypes18, the string overload; the overload taking an OdDAI_Attribute is
    // tested separately through swigMethodTypes19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_testAttrSwigExplicitDomainmodel_NextInstanceInverse(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as an if/else because there is no result to assign; the pending check still follows
    // either branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_unsetAttrSwigExplicitDomainmodel_NextInstanceInverse(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Static and protected. It takes a raw pointer, so it can be asked about a native object before
  /// any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_NextInstanceInverse createObject() {
    // Overload with no model. GetRXObject is already typed as Domainmodel_NextInstanceInverse
    // here, so no as narrowing is needed.
    Domainmodel_NextInstanceInverse ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NextInstanceInverse>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests each of the 29 overridable signatures against the runtime type and creates a delegate
  /// only for those a subclass overrides. All 29 fields, null ones included, are then passed in
  /// index order to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NextInstanceInverse_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NextInstanceInverse_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NextInstanceInverse_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NextInstanceInverse_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NextInstanceInverse_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NextInstanceInverse_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NextInstanceInverse_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NextInstanceInverse_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NextInstanceInverse_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NextInstanceInverse_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NextInstanceInverse_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NextInstanceInverse_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. Separate type arrays (12 for string, 13 for OdDAI_Entity)
    // let each overload be detected and connected on its own; isKindOf, testAttr and putAttr below
    // follow the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NextInstanceInverse_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NextInstanceInverse_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NextInstanceInverse_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NextInstanceInverse_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NextInstanceInverse_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NextInstanceInverse_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NextInstanceInverse_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NextInstanceInverse_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NextInstanceInverse_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NextInstanceInverse_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NextInstanceInverse_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NextInstanceInverse_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NextInstanceInverse_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NextInstanceInverse_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NextInstanceInverse_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NextInstanceInverse_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NextInstanceInverse_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate index 0 through 28. Moving a field shifts every later
    // slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceInverse_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a method by name and exact parameter types, including non-public members. It reports
  /// true only when the method's declaring type is a strict subclass of this class. Example: a
  /// subclass that overrides getAttr(string) returns true for ("getAttr", {string}); for this class
  /// itself the declaring type is Domainmodel_NextInstanceInverse or a base, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so an implementation declared in this class does
    // not count as an override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NextInstanceInverse));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called back from native code with a raw pointer, which is wrapped with GetRXObject. queryX
  /// then dispatches to the managed override, and the result's handle is returned; a null result
  /// becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed isA result, or IntPtr.Zero if it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs the managed copyFrom. Any exception is turned into a native error instead of being let
  /// through. The catch clauses are checked top to bottom: the two input types, then OdError, and
  /// finally any other Exception, which is passed on as its ToString text.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is cast to int for the callback's return type.
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Methods that return a value rethrow after converting the exception. If the conversion call
  /// returns, there is still no value to hand back, so the original exception continues upward.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the cache object, and a null result maps to IntPtr.Zero.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Unlike the other drawable callbacks, this one calls subViewportDraw on this directly
      // rather than through an as cast.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the vd pointer and returns the override's flags unchanged; exceptions are not caught
    // here.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The as cast to OdDAI_OdDAIObjectSDAI is how the model, entity-type and attribute callbacks
    // below reach their overrides.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The OdDAI_Entity overload; the native pointer is wrapped before the call.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Mirrors isInstanceOf__SWIG_1 for isKindOf with an OdDAI_Entity argument.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the entity handle, or IntPtr.Zero if the override returns null.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // Returns the handle of the OdRxValue the override produces; exceptions are converted and
      // then rethrown, as in id.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName))).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute pointer passing true as the second GetRXObject flag, where the entity
    // wrappers above pass false.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // This and resetInverseCounterParts take no arguments and return nothing, so the only work
      // besides the call is converting exceptions.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps val in a new OdRxValue with false as its second argument before calling the string
    // overload of putAttr.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Calls the overload taking an OdDAI_ExplicitAttribute, wrapping that pointer with true as the
    // second flag, as in testAttr__SWIG_1.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // A void callback, so after a converted exception it returns normally to native code.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The override's result is cast to int for the callback signature.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps otherInstance as an OdDAI_ApplicationInstance; errors are converted the same way as
      // in copyFrom.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly; unlike copyFromLateImpl, exceptions here are not
    // caught.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the handle of the key collection, and IntPtr.Zero if it is null. Exceptions are
      // converted and then rethrown.
      return (QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Parameter type lists for the exact-signature lookup in SwigDerivedClassHasMethod, where index
  /// N pairs with delegate N. An empty array matches only a parameterless method, so an override
  /// whose parameter types differ is not detected.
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
  /// Callback signatures seen from the native side: object arguments and results cross as IntPtr,
  /// strings as string, and enums and flags as int or uint. Delegate N fills argument N of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_1();
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NextInstanceInverse_3();
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_4();
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_5();
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_7();
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NextInstanceInverse_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NextInstanceInverse_10();
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_11();
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_16();
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_20();
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_21();
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NextInstanceInverse_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NextInstanceInverse_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NextInstanceInverse_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceInverse_28();

}

}
