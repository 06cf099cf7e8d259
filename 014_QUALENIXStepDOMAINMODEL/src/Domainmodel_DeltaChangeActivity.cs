/*
 * Wraps a native DeltaChangeActivity object for managed code and lets a managed subclass override
 * its virtual methods so that native code calls back into the override. Most public methods
 * forward to a DOMAINMODEL_GlobalsPINVOKE entry point through swigCPtr and then rethrow any error
 * the native side left in SWIGPendingException. For overridable methods, SwigDerivedClassHasMethod
 * uses reflection to decide whether a subclass declares an override. That decision picks the
 * native entry point used on the way down, and in SwigDirectorConnect it picks which callback
 * delegates are handed to native code. The SwigDirectorMethod callbacks turn incoming raw pointers
 * into wrappers, call the managed method, and return raw handles. Some of them turn managed
 * exceptions into native errors. Dispose deletes the native object only while this wrapper still
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only the parameterless constructor calls SwigDirectorConnect. An instance built from an existing
/// pointer through the two-argument constructor has no callbacks registered by this class, so
/// native calls on it do not reach managed overrides.
/// </summary>
public class Domainmodel_DeltaChangeActivity : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the native object's pointer as this class's own type, kept apart from the upcast pointer
  /// handed to the base class. Wrapping it in a HandleRef that names this wrapper keeps the managed
  /// object alive for the length of any native call it is passed to. Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one field per native callback slot, numbered like the delegate types and the
  /// swigMethodTypes arrays. A field stays null unless SwigDirectorConnect finds an override.
  /// Keeping each delegate in a field stops the garbage collector from reclaiming it while native
  /// code may still call through it.
  /// </summary>
  private SwigDelegateDomainmodel_DeltaChangeActivity_0 swigDelegate0;
  private SwigDelegateDomainmodel_DeltaChangeActivity_1 swigDelegate1;
  private SwigDelegateDomainmodel_DeltaChangeActivity_2 swigDelegate2;
  private SwigDelegateDomainmodel_DeltaChangeActivity_3 swigDelegate3;
  private SwigDelegateDomainmodel_DeltaChangeActivity_4 swigDelegate4;
  private SwigDelegateDomainmodel_DeltaChangeActivity_5 swigDelegate5;
  private SwigDelegateDomainmodel_DeltaChangeActivity_6 swigDelegate6;
  private SwigDelegateDomainmodel_DeltaChangeActivity_7 swigDelegate7;
  private SwigDelegateDomainmodel_DeltaChangeActivity_8 swigDelegate8;
  private SwigDelegateDomainmodel_DeltaChangeActivity_9 swigDelegate9;
  private SwigDelegateDomainmodel_DeltaChangeActivity_10 swigDelegate10;
  private SwigDelegateDomainmodel_DeltaChangeActivity_11 swigDelegate11;
  private SwigDelegateDomainmodel_DeltaChangeActivity_12 swigDelegate12;
  private SwigDelegateDomainmodel_DeltaChangeActivity_13 swigDelegate13;
  private SwigDelegateDomainmodel_DeltaChangeActivity_14 swigDelegate14;
  private SwigDelegateDomainmodel_DeltaChangeActivity_15 swigDelegate15;
  private SwigDelegateDomainmodel_DeltaChangeActivity_16 swigDelegate16;
  private SwigDelegateDomainmodel_DeltaChangeActivity_17 swigDelegate17;
  private SwigDelegateDomainmodel_DeltaChangeActivity_18 swigDelegate18;
  private SwigDelegateDomainmodel_DeltaChangeActivity_19 swigDelegate19;
  private SwigDelegateDomainmodel_DeltaChangeActivity_20 swigDelegate20;
  private SwigDelegateDomainmodel_DeltaChangeActivity_21 swigDelegate21;
  private SwigDelegateDomainmodel_DeltaChangeActivity_22 swigDelegate22;
  private SwigDelegateDomainmodel_DeltaChangeActivity_23 swigDelegate23;
  private SwigDelegateDomainmodel_DeltaChangeActivity_24 swigDelegate24;
  private SwigDelegateDomainmodel_DeltaChangeActivity_25 swigDelegate25;
  private SwigDelegateDomainmodel_DeltaChangeActivity_26 swigDelegate26;
  private SwigDelegateDomainmodel_DeltaChangeActivity_27 swigDelegate27;
  private SwigDelegateDomainmodel_DeltaChangeActivity_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_DeltaChangeActivity_SWIGUpcast, while swigCPtr keeps the original. cMemoryOwn
  /// decides whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DeltaChangeActivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DeltaChangeActivity obj) {
    // A null wrapper yields a HandleRef around IntPtr.Zero instead of throwing, so null reaches
    // native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking the wrapper means two concurrent Dispose calls cannot both reach the native delete. A
  /// non-owning wrapper only drops its handle. An owning one deletes the native object once and
  /// then drops the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is declared in a base class and is cleared before the delete, so it
          // already reads false when base.Dispose runs below.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DeltaChangeActivity(swigCPtr);
        }
        // With the handle zeroed, a repeated Dispose skips this whole block and goes straight to
        // the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is a static lookup of the native type's OdRxClass, so no instance is needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_desc(), false, true);
    // The result is wrapped first, then any error recorded by the native call in
    // SWIGPendingException is rethrown as a managed exception. The same check follows nearly every
    // native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the call takes the SwigExplicit entry point, which runs the
  /// native class's own isA instead of dispatching virtually. That way a base.isA() call made from
  /// the override does not come back through the callback into the override again. Otherwise the
  /// ordinary virtual entry point is used. queryX, getAttr, getInstanceType, putAttr, testAttr and
  /// unsetAttr make the same choice.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_isASwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class goes down as the raw pointer from OdRxClass.getCPtr. The returned object is
  /// wrapped with the same flags that isA uses.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_queryXSwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static call passes the entity's raw pointer and returns nothing. Its only output is a
  /// possible pending exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side performs the cast. GetRXObject wraps the result with true as its second flag,
  /// as createObject does, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_DeltaChangeActivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DeltaChangeActivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeltaChangeActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getAttributeName() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getAttributeName(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No check happens on the managed side, so whatever an empty or null name means is decided by
  /// the native setter.
  /// </summary>
  public void setAttributeName(string AttributeName) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_setAttributeName(swigCPtr, AttributeName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method returns void, so anything it produces can only reach the caller through the array
  /// passed in, which goes down as its raw pointer.
  /// </summary>
  public void getChangeLocationInAggregateAttribute(QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt ChangeLocationInAggregateAttribute) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getChangeLocationInAggregateAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt.getCPtr(ChangeLocationInAggregateAttribute));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_ListOfInt changeLocationInAggregateAttribute() {
    // The list wrapper is built with false as its ownership flag. getInvChangeSet, by contrast,
    // builds its id wrapper with true.
    QUALENIX.Sdai.sdai.OdDAI_ListOfInt ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfInt(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_changeLocationInAggregateAttribute(swigCPtr), false);
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvChangeSet() {
    // The id wrapper is created with ownership true, so the returned object is a fresh wrapper for
    // the caller to dispose.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getInvChangeSet(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. The chained constructor creates the native object, which this wrapper owns,
  /// and sets swigCPtr. A creation error is rethrown before anything else uses the pointer. Only
  /// then are the callbacks connected, which needs swigCPtr to be set.
  /// </summary>
  public Domainmodel_DeltaChangeActivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DeltaChangeActivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // GetType() inside a constructor already reports the most derived class. So the reflection
    // checks in SwigDirectorConnect see a subclass's overrides even though that subclass's
    // constructor body has not run yet.
    SwigDirectorConnect();
    // The instance is passed to DelegateHolder.OnHoldSwigDirectorDelegates only after its delegate
    // fields have been filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper does not own the native result. A pending native exception is rethrown
    // here, as in putAttr and testAttr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getAttrSwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit or virtual choice works as in isA, and the entity is wrapped with the same flags
  /// as isA's result.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getInstanceTypeSwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool comes back unchanged. val goes down as the raw pointer from OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_putAttrSwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a name. The overload taking an OdDAI_Attribute is not declared in this
  /// class, but native code can still reach a managed override of it through callback 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_testAttrSwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The method returns void, so failure shows up only as the pending exception checked on the
    // next line.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_unsetAttrSwigExplicitDomainmodel_DeltaChangeActivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method is static and takes a bare pointer, so it can be asked about a native object that
  /// has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_DeltaChangeActivity createObject() {
    // The native factory creates the object, and GetRXObject wraps it with both flags true. Unlike
    // the parameterless constructor, this method connects no callbacks itself.
    Domainmodel_DeltaChangeActivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DeltaChangeActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// A delegate is built only for each overridable method that the runtime type actually overrides,
  /// and then all 29 slots go to native code in one call. For example, a plain
  /// Domainmodel_DeltaChangeActivity overrides nothing, so every field stays null. A subclass
  /// overriding only getAttr(string) gets just swigDelegate17 set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DeltaChangeActivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DeltaChangeActivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DeltaChangeActivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DeltaChangeActivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DeltaChangeActivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DeltaChangeActivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DeltaChangeActivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DeltaChangeActivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DeltaChangeActivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DeltaChangeActivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DeltaChangeActivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DeltaChangeActivity_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their type arrays. swigMethodTypes12
    // matches the string form and swigMethodTypes13 the OdDAI_Entity form, so overriding one
    // connects only that one. isKindOf (14, 15), testAttr (18, 19) and putAttr (22, 23) are split
    // the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DeltaChangeActivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DeltaChangeActivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DeltaChangeActivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DeltaChangeActivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DeltaChangeActivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DeltaChangeActivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DeltaChangeActivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DeltaChangeActivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DeltaChangeActivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DeltaChangeActivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DeltaChangeActivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DeltaChangeActivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DeltaChangeActivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DeltaChangeActivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DeltaChangeActivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DeltaChangeActivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DeltaChangeActivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional. Each delegate must stay in the slot that matches its native
    // callback, or native calls would land on the wrong managed method. Null fields are passed as
    // null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DeltaChangeActivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod looks up a public or non-public instance method with exactly the given parameter
  /// types on the runtime type. The result is true only when the type declaring that method derives
  /// from this class. IsSubclassOf is false for this class itself, so a method declared here, or
  /// higher up, counts as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // For example, take a subclass Foo that overrides testAttr(string). The lookup finds
    // Foo.testAttr, and Foo is a subclass of this class, so the answer is true. A subclass without
    // that override finds this class's testAttr, so the answer is false.
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_DeltaChangeActivity));
  }

  /// <summary>
  /// This callback is invoked from native code. It wraps the incoming pointer, calls queryX (which
  /// dispatches to the override), and returns the raw handle of the result. Unlike the void
  /// callbacks, it has no catch, so an exception from the override is not passed to
  /// throw_native_OdError.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The class returned by the override comes back to native code as the raw handle from
  /// OdRxClass.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The three Od-typed catches all hand the error object to throw_native_OdError. Any other
  /// exception goes as its ToString text to throw_native_exception_string. Nothing is rethrown in
  /// managed code, so after reporting, control returns normally to the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable type comes back as an int because delegate 3 returns int.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs as an immediately invoked Func. Each catch first reports the error to the native
  /// side and then rethrows it. The rethrow is required because every path of a value-returning
  /// lambda must return or throw, so here the exception also leaves the callback.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
        try {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
            return result;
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
    ).Invoke();
  }

  /// <summary>
  /// This follows the same report-and-return pattern as the copyFrom callback. The incoming pointer
  /// is wrapped as an OdGsCache before the call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// There is no catch here. The cache returned by the override comes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped and passed on, and errors are reported to native code as
  /// in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags returned by the override pass back to native code unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model's raw handle is returned, and the call goes through the OdDAI_OdDAIObjectSDAI
  /// view of this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// This is the string overload. The name is passed through unchanged, and the bool result is
  /// returned directly.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// This is the entity overload. The pointer is wrapped as an OdDAI_Entity before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// This uses the same Func pattern as the id callback. It reports the error to native code, then
  /// rethrows so the lambda has no path without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
        try {
            IntPtr result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
            return result;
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
    ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This is the attribute overload of testAttr. Unlike most callbacks here, it passes true as
  /// GetRXObject's second flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The callback takes no arguments, so its only job is to forward to setInverseCounterParts and
  /// convert any exception into a native error.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This mirrors the setInverseCounterParts callback exactly, but forwards to
  /// resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped as an OdRxValue with ownership false before the override sees
  /// it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// This forwards to the putAttr overload taking an OdDAI_ExplicitAttribute, which is not declared
  /// in this class. The attribute is wrapped with true as the second flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// unsetAttr returns nothing, so exceptions are the only thing this callback converts for native
  /// code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to fit delegate 25's return type.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped as an OdDAI_ApplicationInstance, and errors are reported to
  /// native code as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e){
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // There is no catch here. The bool from copyFromEarlyImpl goes straight back to native code.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // This uses the same Func pattern as the id and getAttr callbacks. The collection's raw handle
    // is returned on success.
    return new Func<IntPtr>(() => {
        try {
            IntPtr result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
            return result;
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
    ).Invoke();
  }

  /// <summary>
  /// There is one delegate type per native callback slot, 0 to 28. Object arguments and results
  /// cross as IntPtr and names as string, and the slot numbers match the swigDelegate fields and
  /// swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_1();
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DeltaChangeActivity_3();
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_5();
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_7();
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DeltaChangeActivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DeltaChangeActivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_11();
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_20();
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_21();
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DeltaChangeActivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DeltaChangeActivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DeltaChangeActivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DeltaChangeActivity_28();

  /// <summary>
  /// These are the parameter types SwigDerivedClassHasMethod looks for, one array per slot. They
  /// must list the overridden method's exact parameter types, because GetMethod only matches exact
  /// signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload of the named method.
  /// </summary>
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
}

}
