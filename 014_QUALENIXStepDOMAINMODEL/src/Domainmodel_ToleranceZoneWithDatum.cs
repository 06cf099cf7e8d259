/*
 * Wraps a native tolerance-zone entity that carries a datum reference, so managed code can create
 * it, read and write its attributes, and subclass it. Each instance holds a handle to the native
 * object, and each public method forwards through DOMAINMODEL_GlobalsPINVOKE, then rethrows any
 * exception the native call left pending. When a managed subclass overrides virtual methods, the
 * parameterless constructor registers delegates so native code calls back into those overrides.
 * SwigDerivedClassHasMethod uses reflection to decide two things: which callbacks get registered,
 * and whether a forwarding call uses the plain or the explicit native entry point.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591
/// <summary>
/// Adds a datum reference to the base zone type. Lifetime follows the ownership flag passed at
/// construction. Callbacks from native code are connected only for objects built through the
/// parameterless constructor.
/// </summary>
public class Domainmodel_ToleranceZoneWithDatum : Domainmodel_DirectedOrOrientedToleranceZone {
  /// <summary>
  /// Pointer to the native object as this exact class. It is kept apart from the base class's
  /// handle because the base receives the upcast pointer. HandleRef keeps this wrapper reachable
  /// for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer upcast to its own type, so base
  /// and derived methods each pass the native side the address it expects. When cMemoryOwn is true,
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ToleranceZoneWithDatum(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle that native calls take.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ToleranceZoneWithDatum obj) {
    // A null wrapper becomes a zero handle, so setters and other calls pass a null native pointer
    // instead of throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's native object and then lets the base release its view of it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never bound, so a second Dispose
      // skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated call cannot free the
          // same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToleranceZoneWithDatum(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls on this wrapper
        // pass a null pointer rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after the derived cleanup, inside the same lock, so the base releases its upcast
      // handle last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this entity type. The `new` modifier hides the
  /// base's static desc, so calling it through the base type returns the base's descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_desc(), false, true);
    // Native calls cannot throw across the boundary, so errors are recorded as pending and raised
    // here after the call returns. Every forwarding method below repeats this check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit entry point runs the native implementation
  /// directly. Virtual dispatch would route back into the managed override, so a subclass calling
  /// base.isA() would recurse without end. Without an override, the plain virtual entry point is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((  SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_isASwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_isA(swigCPtr) ), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA. A null protocolClass is passed as a zero pointer through
  /// getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((  SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_queryXSwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) ), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native static initializer for the given entity definition. A null entity reaches
  /// native code as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it.
  /// </summary>
  public static new Domainmodel_ToleranceZoneWithDatum createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ToleranceZoneWithDatum ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToleranceZoneWithDatum>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps pObj's native object as this type through the native cast. The `new` modifier hides the
  /// base's cast.
  /// </summary>
  public static new Domainmodel_ToleranceZoneWithDatum cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ToleranceZoneWithDatum ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToleranceZoneWithDatum>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is wrapped with the ownership flag false, so disposing the returned wrapper does not
  /// free the native id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDatumReference() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_getDatumReference(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle straight through. A null id becomes a zero handle through getCPtr.
  /// </summary>
  public void setDatumReference(QUALENIX.Sdai.sdai.OdDAIObjectId DatumReference) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_setDatumReference(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DatumReference));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name. The override check selects the explicit native entry point when a
  /// subclass overrides getAttr, so base calls from that override do not loop back.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value is also wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((  SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_getAttrSwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_getAttr(swigCPtr, attrName) ), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, wrapped through the same
  /// explicit-or-virtual choice.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((  SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_getInstanceTypeSwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_getInstanceType(swigCPtr) ), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name. The returned bool is passed through from native code unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (  SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_putAttrSwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. The choice between entry points follows the same reflection check
  /// as the other overridable methods.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (  SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_testAttrSwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_testAttr(swigCPtr, explicitAttrName) );
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as the other overridable methods. Nothing is returned, so only
  /// the pending-exception check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (  SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24) ) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_unsetAttrSwigExplicitDomainmodel_ToleranceZoneWithDatum(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so the native class name can be read from a raw pointer before any
  /// wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance that belongs to no model, unlike the overload that takes a model.
  /// </summary>
  public static new Domainmodel_ToleranceZoneWithDatum createObject() {
    Domainmodel_ToleranceZoneWithDatum ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ToleranceZoneWithDatum>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public Domainmodel_ToleranceZoneWithDatum() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToleranceZoneWithDatum(), true) {
    // The check runs before connecting callbacks, so a failed native construction throws before
    // any delegate is registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must follow the base chain, because swigCPtr is set only by the chained constructor.
    SwigDirectorConnect();
    // Native code keeps only function pointers to the delegates, so they must stay reachable for
    // as long as native code may call them. This passes the wrapper to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ToleranceZoneWithDatum>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate only for each virtual method a subclass overrides. Fields left null are
  /// passed as null, and native code keeps its own implementation for those slots. isInstanceOf,
  /// isKindOf, testAttr and putAttr each have two slots, told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (  SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ) swigDelegate0 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_0(SwigDirectorMethodqueryX);
    if (  SwigDerivedClassHasMethod("isA", swigMethodTypes1) ) swigDelegate1 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_1(SwigDirectorMethodisA);
    if (  SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2) ) swigDelegate2 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_2(SwigDirectorMethodcopyFrom);
    if (  SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ) swigDelegate3 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_3(SwigDirectorMethoddrawableType);
    if (  SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4) ) swigDelegate4 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_4(SwigDirectorMethodisPersistent);
    if (  SwigDerivedClassHasMethod("id", swigMethodTypes5) ) swigDelegate5 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_5(SwigDirectorMethodid);
    if (  SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6) ) swigDelegate6 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_6(SwigDirectorMethodsetGsNode);
    if (  SwigDerivedClassHasMethod("gsNode", swigMethodTypes7) ) swigDelegate7 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_7(SwigDirectorMethodgsNode);
    if (  SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8) ) swigDelegate8 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_8(SwigDirectorMethodsubViewportDraw);
    if (  SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9) ) swigDelegate9 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (  SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10) ) swigDelegate10 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_10(SwigDirectorMethodsubRegenSupportFlags);
    if (  SwigDerivedClassHasMethod("owningModel", swigMethodTypes11) ) swigDelegate11 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_11(SwigDirectorMethodowningModel);
    if (  SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12) ) swigDelegate12 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (  SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13) ) swigDelegate13 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (  SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14) ) swigDelegate14 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (  SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15) ) swigDelegate15 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (  SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ) swigDelegate16 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_16(SwigDirectorMethodgetInstanceType);
    if (  SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ) swigDelegate17 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_17(SwigDirectorMethodgetAttr);
    if (  SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ) swigDelegate18 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_18(SwigDirectorMethodtestAttr);
    if (  SwigDerivedClassHasMethod("testAttr", swigMethodTypes19) ) swigDelegate19 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (  SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20) ) swigDelegate20 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_20(SwigDirectorMethodsetInverseCounterParts);
    if (  SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21) ) swigDelegate21 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_21(SwigDirectorMethodresetInverseCounterParts);
    if (  SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ) swigDelegate22 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_22(SwigDirectorMethodputAttr);
    if (  SwigDerivedClassHasMethod("putAttr", swigMethodTypes23) ) swigDelegate23 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_23(SwigDirectorMethodputAttr__SWIG_1);
    if (  SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24) ) swigDelegate24 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_24(SwigDirectorMethodunsetAttr);
    if (  SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25) ) swigDelegate25 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_25(SwigDirectorMethodcomparedToLateImpl);
    if (  SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26) ) swigDelegate26 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_26(SwigDirectorMethodcopyFromLateImpl);
    if (  SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27) ) swigDelegate27 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (  SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28) ) swigDelegate28 = new SwigDelegateDomainmodel_ToleranceZoneWithDatum_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed positionally, so their order must match the native director
    // slots exactly; reordering would route calls to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZoneWithDatum_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, with exactly the given parameter types on the
  /// runtime type, then checks whether a class below this one declares it. For example, a subclass
  /// MyZone that overrides getAttr(string) yields DeclaringType MyZone, which gives true. On a
  /// plain instance the declaring type is this class or an ancestor, and IsSubclassOf returns false
  /// for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ToleranceZoneWithDatum));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: it wraps the incoming pointer, calls the managed override, and
  /// returns the raw handle. A null result comes back as IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA that returns the handle of the descriptor the managed override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind through native frames, so each is turned into a native error.
  /// Exceptions of the three library error types are passed as objects, and any other exception is
  /// passed as its ToString text.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum result to int for the native slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(base.drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an invoked lambda so a value-returning callback can still convert
  /// exceptions. The trailing `throw e` makes every path of the lambda end in a return or a throw,
  /// as C# requires of a value-returning lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<System.IntPtr>(() => {
  try {
  HandleRef t = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
  return t.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e; }

 })).Invoke();
  }

  /// <summary>
  /// Wraps the native graphics-cache pointer before passing it on. Errors are converted in the same
  /// four-way pattern as copyFrom.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the base's cache node. A null node becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw context and converts any managed error before control returns
  /// to native code.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport-draw context and returns the flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the base's regeneration support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle, or IntPtr.Zero when getCPtr receives null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// Overload that takes an entity name. It pairs with delegate slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload that takes an entity definition pointer, wrapped before the call. It pairs with slot
  /// 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based kind check, paired with delegate slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based kind check, paired with delegate slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that base.getInstanceType produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr so a managed override supplies the value. It uses the same lambda
  /// pattern as the id callback to return a handle while converting exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<System.IntPtr>(() => {
  try {
  HandleRef t = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
  return t.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e; }

 })).Invoke();
  }

  /// <summary>
  /// Name-based attribute test, paired with delegate slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, paired with slot 19, so it is registered separately from the
  /// name-based one.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed implementation and converts any error it raises into a native error before
  /// returning.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Uses the same error conversion as setInverseCounterParts, for the reset operation.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the managed wrapper does not free the
  /// value that native code still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload, paired with slot 23. The value wrapper again takes no ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr so an override runs, converting errors as the other void callbacks
  /// do.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts the managed result to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Wraps the other instance and runs the copy, converting errors so none crosses into native
  /// frames.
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
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the early-copy result unchanged. Unlike the late copy, it has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection that the managed implementation produces, using the
  /// lambda pattern so errors become native errors.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<System.IntPtr>(() => {
  try {
  HandleRef t = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
  return t.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);
throw e; }
 catch (System.Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e; }

 })).Invoke();
  }

  /// <summary>
  /// Callback signatures in native slot order. Each number matches its swigDelegate field and
  /// swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_1();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ToleranceZoneWithDatum_3();
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_4();
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_5();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_7();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ToleranceZoneWithDatum_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ToleranceZoneWithDatum_10();
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_11();
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_16();
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_20();
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_21();
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ToleranceZoneWithDatum_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ToleranceZoneWithDatum_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ToleranceZoneWithDatum_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ToleranceZoneWithDatum_28();

  /// <summary>
  /// Holds the delegate for each overridden slot. A field stays null when the subclass does not
  /// override that method.
  /// </summary>
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_0 swigDelegate0;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_1 swigDelegate1;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_2 swigDelegate2;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_3 swigDelegate3;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_4 swigDelegate4;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_5 swigDelegate5;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_6 swigDelegate6;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_7 swigDelegate7;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_8 swigDelegate8;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_9 swigDelegate9;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_10 swigDelegate10;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_11 swigDelegate11;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_12 swigDelegate12;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_13 swigDelegate13;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_14 swigDelegate14;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_15 swigDelegate15;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_16 swigDelegate16;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_17 swigDelegate17;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_18 swigDelegate18;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_19 swigDelegate19;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_20 swigDelegate20;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_21 swigDelegate21;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_22 swigDelegate22;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_23 swigDelegate23;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_24 swigDelegate24;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_25 swigDelegate25;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_26 swigDelegate26;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_27 swigDelegate27;
  private SwigDelegateDomainmodel_ToleranceZoneWithDatum_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod. An empty array
  /// matches the parameterless overload. For example, swigMethodTypes22 { string, OdRxValue }
  /// selects putAttr(string, OdRxValue) and not the OdDAI_ExplicitAttribute overload in
  /// swigMethodTypes23.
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
}
#pragma warning restore 1591
}
