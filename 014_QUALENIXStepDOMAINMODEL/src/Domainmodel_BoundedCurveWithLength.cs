/*
 * Wraps a native bounded-curve entity that carries a curve length, and exposes its class
 * descriptors, factory methods, attribute access and curve-length property to managed code. Most
 * public methods pass swigCPtr to a native entry point in DOMAINMODEL_GlobalsPINVOKE, then rethrow
 * any native error left pending by that call. When a managed subclass is built with the
 * parameterless constructor, reflection finds which virtual methods the subclass overrides. The
 * class builds delegates for just those methods and hands them to the native object, so native
 * calls can come back into managed code. Dispose releases the native object only while this
 * wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Holds its own native pointer next to the base class's upcast pointer. Calls that reach members
/// of this class use swigCPtr; inherited members use the pointer given to the base constructor.
/// </summary>
public class Domainmodel_BoundedCurveWithLength : Domainmodel_BoundedCurve {
  /// <summary>
  /// Native pointer of this wrapper. It is set to a zero handle in Dispose, and getCPtr hands it to
  /// other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN field keeps the callback for the Nth overridable method alive as long as
  /// the wrapper lives. The native side holds only a function pointer, so an unreferenced delegate
  /// could be collected while native code still calls it. The index N matches swigMethodTypesN and
  /// the delegate type SwigDelegateDomainmodel_BoundedCurveWithLength_N.
  /// </summary>
  SwigDelegateDomainmodel_BoundedCurveWithLength_0 swigDelegate0;
  SwigDelegateDomainmodel_BoundedCurveWithLength_1 swigDelegate1;
  SwigDelegateDomainmodel_BoundedCurveWithLength_2 swigDelegate2;
  SwigDelegateDomainmodel_BoundedCurveWithLength_3 swigDelegate3;
  SwigDelegateDomainmodel_BoundedCurveWithLength_4 swigDelegate4;
  SwigDelegateDomainmodel_BoundedCurveWithLength_5 swigDelegate5;
  SwigDelegateDomainmodel_BoundedCurveWithLength_6 swigDelegate6;
  SwigDelegateDomainmodel_BoundedCurveWithLength_7 swigDelegate7;
  SwigDelegateDomainmodel_BoundedCurveWithLength_8 swigDelegate8;
  SwigDelegateDomainmodel_BoundedCurveWithLength_9 swigDelegate9;
  SwigDelegateDomainmodel_BoundedCurveWithLength_10 swigDelegate10;
  SwigDelegateDomainmodel_BoundedCurveWithLength_11 swigDelegate11;
  SwigDelegateDomainmodel_BoundedCurveWithLength_12 swigDelegate12;
  SwigDelegateDomainmodel_BoundedCurveWithLength_13 swigDelegate13;
  SwigDelegateDomainmodel_BoundedCurveWithLength_14 swigDelegate14;
  SwigDelegateDomainmodel_BoundedCurveWithLength_15 swigDelegate15;
  SwigDelegateDomainmodel_BoundedCurveWithLength_16 swigDelegate16;
  SwigDelegateDomainmodel_BoundedCurveWithLength_17 swigDelegate17;
  SwigDelegateDomainmodel_BoundedCurveWithLength_18 swigDelegate18;
  SwigDelegateDomainmodel_BoundedCurveWithLength_19 swigDelegate19;
  SwigDelegateDomainmodel_BoundedCurveWithLength_20 swigDelegate20;
  SwigDelegateDomainmodel_BoundedCurveWithLength_21 swigDelegate21;
  SwigDelegateDomainmodel_BoundedCurveWithLength_22 swigDelegate22;
  SwigDelegateDomainmodel_BoundedCurveWithLength_23 swigDelegate23;
  SwigDelegateDomainmodel_BoundedCurveWithLength_24 swigDelegate24;
  SwigDelegateDomainmodel_BoundedCurveWithLength_25 swigDelegate25;
  SwigDelegateDomainmodel_BoundedCurveWithLength_26 swigDelegate26;
  SwigDelegateDomainmodel_BoundedCurveWithLength_27 swigDelegate27;
  SwigDelegateDomainmodel_BoundedCurveWithLength_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer and does not register any callbacks. Objects obtained through
  /// createObject or cast therefore never call back into managed overrides. The base class receives
  /// the pointer after the native upcast, and this class keeps the pointer it was given.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_BoundedCurveWithLength(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call hands it a null pointer
  /// rather than throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BoundedCurveWithLength obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing together cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is an inherited field. Clearing it before the delete stops a second Dispose
        // from deleting again, and base.Dispose sees the cleared value too.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BoundedCurveWithLength(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the memory, so later calls on a
        // disposed wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed last, after this class's native object has been handled.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of this entity type without an instance. It hides the base
  /// class's static desc, so which descriptor you get depends on the static type named in the call.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the explicit native entry point
  /// instead of the virtual one. A subclass that calls base.isA() then reaches the native
  /// implementation rather than being routed back to its own override through the callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_isASwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_isA(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. The protocol class is passed as its raw
  /// pointer, and a null protocolClass becomes a null pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_queryXSwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Static native setup on an entity definition. Only the native error check happens on the
  /// managed side.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. It passes true as the second GetRXObject flag,
  /// as cast does, where the descriptor lookups pass false.
  /// </summary>
  public new static Domainmodel_BoundedCurveWithLength createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_BoundedCurveWithLength ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BoundedCurveWithLength>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Native cast of any object to this type. The result comes from the native side and can be an
  /// empty wrapper when pObj is not of this type.
  /// </summary>
  public new static Domainmodel_BoundedCurveWithLength cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BoundedCurveWithLength ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BoundedCurveWithLength>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Reads the curve length straight from the native object. This call does not check for managed
  /// overrides.
  /// </summary>
  public double getCurveLength() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_getCurveLength(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Writes the curve length to the native object. Any native error raised during the write is
  /// thrown here as a managed exception.
  /// </summary>
  public void setCurveLength(double CurveLength) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_setCurveLength(swigCPtr, CurveLength);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper and connects the callbacks. This is the only
  /// constructor that calls SwigDirectorConnect, so only instances built this way can have their
  /// managed overrides called from native code.
  /// </summary>
  public Domainmodel_BoundedCurveWithLength() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BoundedCurveWithLength(), true) {
    // The pending-error check must come first, so a failed native construction throws before any
    // callback is connected to the object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = this.GetType() != typeof(Domainmodel_BoundedCurveWithLength);
    // SwigDirectorConnect runs after the base constructors, when GetType already reports the most
    // derived class, so reflection sees the subclass's overrides.
    SwigDirectorConnect();QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memoryTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the OdRxValue around the returned pointer with ownership false. Like its neighbours,
  /// this method checks for a pending native exception.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_getAttrSwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_getAttr(swigCPtr, attrName)), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. It uses the same override check as isA to
  /// choose the explicit or virtual native entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_getInstanceTypeSwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_getInstanceType(swigCPtr)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// The value's native pointer is passed through getCPtr. When a managed subclass overrides
  /// putAttr(string, OdRxValue), the explicit native entry point is used.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_putAttrSwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute. It chooses between the explicit and virtual
  /// entry points by checking for a managed override of testAttr(string).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_testAttrSwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Uses the same override check as putAttr, against the unsetAttr(string) signature, before
  /// clearing the named attribute natively.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_unsetAttrSwigExplicitDomainmodel_BoundedCurveWithLength(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so it can name a native object's class
  /// before any managed wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Overload with no model, mapped to a separate native factory. It is wrapped with the same flags
  /// as the model overload.
  /// </summary>
  public new static Domainmodel_BoundedCurveWithLength createObject() {
    Domainmodel_BoundedCurveWithLength ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BoundedCurveWithLength>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret;
  }

  /// <summary>
  /// Creates a delegate only for the methods the runtime type overrides. The other fields stay null
  /// and are passed as null to the native connect call. For a plain instance of this class every
  /// check is false, so all 29 arguments are null. Checks 12 to 15, 18 and 19, and 22 and 23 test
  /// overloads with the same name, told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BoundedCurveWithLength_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BoundedCurveWithLength_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BoundedCurveWithLength_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BoundedCurveWithLength_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BoundedCurveWithLength_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BoundedCurveWithLength_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BoundedCurveWithLength_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BoundedCurveWithLength_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BoundedCurveWithLength_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BoundedCurveWithLength_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BoundedCurveWithLength_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BoundedCurveWithLength_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BoundedCurveWithLength_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BoundedCurveWithLength_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BoundedCurveWithLength_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BoundedCurveWithLength_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BoundedCurveWithLength_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BoundedCurveWithLength_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BoundedCurveWithLength_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BoundedCurveWithLength_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BoundedCurveWithLength_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BoundedCurveWithLength_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BoundedCurveWithLength_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BoundedCurveWithLength_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BoundedCurveWithLength_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BoundedCurveWithLength_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BoundedCurveWithLength_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BoundedCurveWithLength_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BoundedCurveWithLength_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 delegates to the native object at once, in index order. The argument order must
    // match the native connect function's parameter order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BoundedCurveWithLength_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method of any visibility by exact name and parameter types on the runtime
  /// type. It returns true only if the method is declared in a strict subclass of this class.
  /// Example: a subclass Foo that overrides getAttr(string) makes GetMethod return Foo.getAttr,
  /// whose declaring type Foo is a subclass, so the result is true. For a plain instance the
  /// declaring type is this class or an ancestor, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BoundedCurveWithLength));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer, calls the virtual queryX so a
  /// subclass override runs, and returns the raw handle of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the class descriptor from the virtual isA as a raw handle, so a subclass override
  /// decides the native type answer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code, so each is reported to the native side
  /// instead of propagating. The three OdError types go through throw_native_OdError. Any other
  /// exception is passed on as the text of its ToString.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  /// <summary>
  /// Calls the base-class drawableType, not the virtual one, so this callback returns the inherited
  /// value even when a subclass overrides it. The enum is cast to int to match the delegate's
  /// return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a lambda that is invoked at once, so the whole body stays one return
  /// expression. Every catch path ends in throw; after reporting to the native side, so there is no
  /// path that returns without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; } }))();
  }

  /// <summary>
  /// Passes the cache to the base-class setGsNode after wrapping the native pointer. Errors are
  /// reported to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  /// <summary>
  /// Returns the base-class cache as a raw handle. A null cache comes back as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the viewport draw to the base implementation. Errors are caught and reported natively
  /// rather than allowed to unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

  /// <summary>
  /// Wraps the viewport pointer and returns the base-class flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Hands back the owning model of the base implementation as a raw handle. A null model gives a
  /// zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// This callback and the next one serve the two isInstanceOf overloads, one by entity name and
  /// one by entity definition. Both call the base implementation.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The two isKindOf callbacks mirror the isInstanceOf pair, with one taking a name and the other
  /// a definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Calls base.getInstanceType, not the virtual method, so the entity definition is never taken
  /// from a subclass override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda-and-rethrow pattern as id. The virtual getAttr is used here, so a
    // subclass override of getAttr is called by this callback.
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; } }))();
  }

  /// <summary>
  /// The string overload of testAttr goes to the base implementation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one wraps the attribute pointer with true as the second
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method, so a subclass override runs. Errors are reported to the native side
  /// rather than propagated.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same dispatch and error handling as setInverseCounterParts.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual putAttr, so a subclass override receives the value. The value wrapper is
  /// built with ownership false, so disposing it does not free the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr overload, keyed by an explicit-attribute definition. The definition is wrapped
  /// with true as the second flag, like the attribute in the testAttr overload, and the value is
  /// wrapped with ownership false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr. An exception from an override is reported to the native side, so
  /// it never propagates.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the comparison result from the virtual method as an int. This callback does not catch
  /// exceptions.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Calls the virtual copy with the other instance wrapped without ownership. Errors are reported
  /// to the native side.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns whether the early copy succeeded. This callback has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as id. It returns the key collection from the virtual
  /// method as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; } catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; } }))();
  }

  /// <summary>
  /// Each delegate type gives one callback's native signature. Objects cross the boundary as
  /// IntPtr, and strings and value types are marshalled directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_1();
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BoundedCurveWithLength_3();
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_4();
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_5();
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_7();
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BoundedCurveWithLength_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BoundedCurveWithLength_10();
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_11();
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_16();
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_20();
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_21();
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BoundedCurveWithLength_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BoundedCurveWithLength_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BoundedCurveWithLength_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BoundedCurveWithLength_28();

  /// <summary>
  /// Each swigMethodTypesN array is the exact parameter list that SwigDerivedClassHasMethod uses to
  /// find the Nth overridable method. For example, swigMethodTypes12 ({string}) and
  /// swigMethodTypes13 ({OdDAI_Entity}) pick different isInstanceOf overloads. These are static
  /// fields, so they are set before any constructor uses them, even though they are declared last.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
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
  /// <summary>
  /// Two parameter types, matching putAttr(string, OdRxValue). The public putAttr override checks
  /// the same signature to choose its native entry point.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// The other putAttr overload, keyed by explicit attribute. Only the callback check uses this
  /// array.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// The three ApplicationInstance arrays each have the same single parameter type. They are looked
  /// up under different method names: comparedToLateImpl, copyFromLateImpl and copyFromEarlyImpl.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless signature for getDynamicAttributesKeyData, the last of the 29 callbacks.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
