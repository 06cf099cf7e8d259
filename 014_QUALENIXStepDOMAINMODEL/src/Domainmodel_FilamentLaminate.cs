/*
 * Wraps a native object for managed code. Each public method passes the native pointer held in
 * swigCPtr to DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native side left
 * pending. The parameterless constructor also registers callback delegates, one per callback slot
 * numbered 0 to 28, so that when native code calls one of those virtual members, a managed
 * subclass override runs instead. SwigDerivedClassHasMethod uses reflection to decide which
 * callbacks are registered and which native entry point each overridable wrapper calls. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives an upcast view of the same native pointer, while this class keeps the
/// derived pointer in swigCPtr for its own native calls.
/// </summary>
public class Domainmodel_FilamentLaminate : Domainmodel_ConstituentPart {
  /// <summary>
  /// Native pointer for the derived view. Dispose zeroes it, and after that getCPtr hands out a
  /// zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// deletes the native object. This path only stores the pointer and never calls
  /// SwigDirectorConnect, so a wrapper built this way registers no callbacks, even when its runtime
  /// type is a subclass.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FilamentLaminate(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to IntPtr.Zero, so native code
  /// receives a null pointer rather than a NullReferenceException being raised here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_FilamentLaminate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at once cannot both pass the
  /// ownership check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
	  lock(this) {
		  // A zero handle means the wrapper is already disposed or was never bound; in that case
		  // only base.Dispose runs.
		  if (swigCPtr.Handle != IntPtr.Zero) {
			  if (swigCMemOwn) {
				  // The inherited ownership flag is cleared before the delete. A repeated Dispose
				  // on this wrapper then finds it false and skips the delete, and base.Dispose
				  // sees the same flag already false.
				  swigCMemOwn = false;
				  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FilamentLaminate(swigCPtr);
			  }
			  // Zeroing the handle sends every later Dispose straight to base.Dispose and makes
			  // getCPtr return a null pointer for this object.
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  // Reached on every call, including repeated ones; once a delete has happened here, the
		  // inherited flag is already false.
		  base.Dispose(disposing);
	  }
  }

  /// <summary>
  /// Static class descriptor from native code; new hides the base desc, so calls through this type
  /// get this class's descriptor. GetRXObject's second argument is false here and in isA, but true
  /// in createObject and cast.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret =  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the SwigExplicit entry is used. With callbacks connected, the
  /// plain native virtual call would route back into the managed override, which would call here
  /// again. The explicit entry runs the native implementation directly and so ends that loop.
  /// Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_isASwigExplicitDomainmodel_FilamentLaminate(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice as isA, keyed on queryX(OdRxClass) through
  /// swigMethodTypes0. A null protocolClass becomes a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_queryXSwigExplicitDomainmodel_FilamentLaminate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; hands the entity's native pointer to the native initialiser. A null entity is passed
  /// as a zero pointer.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object in the given model and wraps it, passing true as GetRXObject's
  /// second argument. The parameterless createObject overload uses a different native entry.
  /// </summary>
  public static new Domainmodel_FilamentLaminate createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_FilamentLaminate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FilamentLaminate>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a wrapped object to this type through the native cast. What comes back for an object
  /// of another type depends on that cast and on GetRXObject, not on code here.
  /// </summary>
  public static new Domainmodel_FilamentLaminate cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_FilamentLaminate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FilamentLaminate>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh OdDAIObjectId on each call, built from the native result with false as its
  /// second argument; setMadeFrom is its counterpart.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMadeFrom() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getMadeFrom(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id's native pointer; a null MadeFrom reaches native code as a zero pointer.
  /// </summary>
  public void setMadeFrom(QUALENIX.Sdai.sdai.OdDAIObjectId MadeFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_setMadeFrom(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MadeFrom));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getMadeFrom: a new id wrapper per call, with false as the second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getShapeCrossSection() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getShapeCrossSection(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null ShapeCrossSection is passed on as a zero pointer through getCPtr.
  /// </summary>
  public void setShapeCrossSection(QUALENIX.Sdai.sdai.OdDAIObjectId ShapeCrossSection) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_setShapeCrossSection(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ShapeCrossSection));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chooses the explicit or virtual native entry as isA does, keyed on getAttr(string) through
  /// swigMethodTypes17, and wraps the result in a new OdRxValue on each call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like the other overrides, this checks SWIGPendingException after the native call, so a
    // native error raised during getAttr surfaces here.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getAttrSwigExplicitDomainmodel_FilamentLaminate(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getAttr(swigCPtr, attrName), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice through swigMethodTypes16; the entity wrapper comes from GetRXObject with
  /// false as its second argument.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getInstanceTypeSwigExplicitDomainmodel_FilamentLaminate(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named putAttr is wrapped here. swigMethodTypes22 matches putAttr(string,
  /// OdRxValue), not the overload taking OdDAI_ExplicitAttribute, which has its own callback slot
  /// 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_putAttrSwigExplicitDomainmodel_FilamentLaminate(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps testAttr by name. The overload taking an OdDAI_Attribute has callback slot 19 but no
  /// wrapper in this class.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_testAttrSwigExplicitDomainmodel_FilamentLaminate(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// unsetAttr returns nothing, so the choice of native entry is an if/else rather than a
  /// conditional expression. The pending-exception check still runs after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_unsetAttrSwigExplicitDomainmodel_FilamentLaminate(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the runtime class name behind a raw pointer. Because it is static and
  /// takes a raw pointer, it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that uses the second native createObject entry and passes true as
  /// GetRXObject's second argument.
  /// </summary>
  public static new Domainmodel_FilamentLaminate createObject() {
    Domainmodel_FilamentLaminate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FilamentLaminate>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, since cMemoryOwn is true. The chained
  /// constructor sets swigCPtr first, and the steps below depend on that.
  /// </summary>
  public Domainmodel_FilamentLaminate() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FilamentLaminate(), true) {
    // Checked before connecting, so a failed native construction throws here and no callbacks get
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Registers managed callbacks for the members a subclass overrides. It must run after the
      // chained constructor, because it passes swigCPtr to native code.
      SwigDirectorConnect();
      // Hands this wrapper to DelegateHolder after the delegate fields have been filled.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // Fetches the memory manager and queries its current transaction; the returned value is not
      // kept.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for a slot only when the runtime type overrides the matching member; all
  /// other slots stay null. All 29 slots go to native code in one call, in order 0 to 28. That
  /// order must match the native connect function's parameters and the delegate type numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FilamentLaminate_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FilamentLaminate_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FilamentLaminate_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FilamentLaminate_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FilamentLaminate_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FilamentLaminate_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FilamentLaminate_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FilamentLaminate_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FilamentLaminate_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FilamentLaminate_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FilamentLaminate_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FilamentLaminate_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) let reflection test each one separately, so a subclass may override one
    // without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FilamentLaminate_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FilamentLaminate_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way, with slot 14 for the string form and slot 15 for the entity
    // form.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FilamentLaminate_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FilamentLaminate_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FilamentLaminate_16(SwigDirectorMethodgetInstanceType);
    // Example: for a subclass that overrides only getAttr(string), just this check succeeds.
    // swigDelegate17 is set, and slots 0 to 16 and 18 to 28 reach native code as null.
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FilamentLaminate_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FilamentLaminate_18(SwigDirectorMethodtestAttr);
    // The second testAttr check uses swigMethodTypes19, the OdDAI_Attribute overload; it is
    // separate from slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FilamentLaminate_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FilamentLaminate_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FilamentLaminate_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FilamentLaminate_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload with an OdDAI_ExplicitAttribute first parameter; slot 22 is
    // the string one.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FilamentLaminate_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FilamentLaminate_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FilamentLaminate_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FilamentLaminate_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FilamentLaminate_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FilamentLaminate_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The delegates are marshalled to function pointers here. The fields keep them reachable for
    // as long as this wrapper is, which matters because a collected delegate would leave native
    // code calling a dead pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FilamentLaminate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the member with exactly this name and parameter list is declared in a
  /// type below Domainmodel_FilamentLaminate. IsSubclassOf is false for the class itself, so on a
  /// plain instance every check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type's public and non-public instance methods with exact parameter
    // types. The lookup is expected to find a method, because DeclaringType is read straight from
    // the result.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: if a subclass MyPart overrides getAttr(string), GetMethod finds MyPart.getAttr, and
    // MyPart.IsSubclassOf(Domainmodel_FilamentLaminate) makes the result true. If MyPart does not
    // override it, the method found is declared here or in a base, and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FilamentLaminate));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Slot 0 callback: wraps the incoming native class pointer and calls the virtual queryX, so the
  /// subclass override runs. It returns the result's raw pointer, or IntPtr.Zero for null, and has
  /// no catch blocks of its own.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Slot 1: returns the native pointer of the class descriptor the override gives.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Slot 2: the void callbacks catch every exception and pass it to native code through
  /// DOMAINMODEL_Globals, because a managed exception cannot be left to unwind through the native
  /// caller's frames. The three specific types are handed over as OdError; anything else goes over
  /// as its ToString text.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 3: the cast to OdGiDrawable selects drawableType as declared there, and the result is
  /// turned into an int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Slot 4 returns the override's bool directly, with no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Slot 5: a method that returns a value cannot let a catch block end without returning. So the
  /// body runs inside a lambda whose catches report the error to native code and then rethrow; the
  /// outer method just returns what the lambda gives.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrowing gives this path the throw that every non-returning path needs; it runs only
        // after the native side has been told of the error.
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Slot 6: uses the same catch pattern as copyFrom. The incoming cache pointer is wrapped before
  /// setGsNode is called through OdGiDrawable.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 7: no catch blocks; a null cache from gsNode goes back as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Slot 8: calls the override with a wrapper for the native viewport-draw pointer, under the void
  /// catch pattern.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 9 wraps the viewport-draw pointer the same way and returns the flags as a uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Slots 11 to 19 cast to OdDAI_OdDAIObjectSDAI before calling, which selects the member as
  /// declared on that type. Pointers going out are raw handles, IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slots 12 and 14 take a name string, and slots 13 and 15 take an entity pointer wrapped by
  /// GetRXObject; all four return the override's bool as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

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
  /// Slot 17: uses the same lambda-and-rethrow form as slot 5 and returns the pointer of the
  /// OdRxValue the override gives.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 wraps the attribute pointer with true as GetRXObject's second argument, unlike the
  /// false used for most other incoming pointers here; slot 23 does the same for its explicit
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Slots 20 and 21 take no arguments, and both run under the void catch pattern.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 22: the value pointer is wrapped in a new OdRxValue with false as its second argument
  /// before the override is called; the bool result is returned without a catch.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 calls the putAttr overload that takes OdDAI_ExplicitAttribute. This class has no such
  /// override, so the call reaches whichever declaration the runtime type has.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 24: calling unsetAttr here dispatches to the subclass override. If that override calls
  /// base.unsetAttr, the call takes the explicit native entry, so this callback is not entered
  /// again.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 25: the other instance is wrapped with false as the second argument, and the comparison
  /// result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 26 copies from another instance under the void catch pattern.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 27 returns the override's bool directly, with no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Slot 28: uses the lambda-and-rethrow form and returns the raw pointer of the key collection,
  /// IntPtr.Zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Callback signatures: delegate type n matches callback slot n and the n-th delegate argument of
  /// the native connect call. Managed wrapper types appear as IntPtr and enums as int or uint, so
  /// the native side sees plain values.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_1();
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_FilamentLaminate_3();
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_4();
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_5();
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_7();
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_FilamentLaminate_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_FilamentLaminate_10();
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_11();
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_16();
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_20();
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_21();
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_FilamentLaminate_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_FilamentLaminate_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_FilamentLaminate_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_FilamentLaminate_28();

  /// <summary>
  /// Each field holds the delegate for its slot, or null when the member is not overridden. Holding
  /// them keeps the delegates alive while native code keeps their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_FilamentLaminate_0 swigDelegate0;
  private SwigDelegateDomainmodel_FilamentLaminate_1 swigDelegate1;
  private SwigDelegateDomainmodel_FilamentLaminate_2 swigDelegate2;
  private SwigDelegateDomainmodel_FilamentLaminate_3 swigDelegate3;
  private SwigDelegateDomainmodel_FilamentLaminate_4 swigDelegate4;
  private SwigDelegateDomainmodel_FilamentLaminate_5 swigDelegate5;
  private SwigDelegateDomainmodel_FilamentLaminate_6 swigDelegate6;
  private SwigDelegateDomainmodel_FilamentLaminate_7 swigDelegate7;
  private SwigDelegateDomainmodel_FilamentLaminate_8 swigDelegate8;
  private SwigDelegateDomainmodel_FilamentLaminate_9 swigDelegate9;
  private SwigDelegateDomainmodel_FilamentLaminate_10 swigDelegate10;
  private SwigDelegateDomainmodel_FilamentLaminate_11 swigDelegate11;
  private SwigDelegateDomainmodel_FilamentLaminate_12 swigDelegate12;
  private SwigDelegateDomainmodel_FilamentLaminate_13 swigDelegate13;
  private SwigDelegateDomainmodel_FilamentLaminate_14 swigDelegate14;
  private SwigDelegateDomainmodel_FilamentLaminate_15 swigDelegate15;
  private SwigDelegateDomainmodel_FilamentLaminate_16 swigDelegate16;
  private SwigDelegateDomainmodel_FilamentLaminate_17 swigDelegate17;
  private SwigDelegateDomainmodel_FilamentLaminate_18 swigDelegate18;
  private SwigDelegateDomainmodel_FilamentLaminate_19 swigDelegate19;
  private SwigDelegateDomainmodel_FilamentLaminate_20 swigDelegate20;
  private SwigDelegateDomainmodel_FilamentLaminate_21 swigDelegate21;
  private SwigDelegateDomainmodel_FilamentLaminate_22 swigDelegate22;
  private SwigDelegateDomainmodel_FilamentLaminate_23 swigDelegate23;
  private SwigDelegateDomainmodel_FilamentLaminate_24 swigDelegate24;
  private SwigDelegateDomainmodel_FilamentLaminate_25 swigDelegate25;
  private SwigDelegateDomainmodel_FilamentLaminate_26 swigDelegate26;
  private SwigDelegateDomainmodel_FilamentLaminate_27 swigDelegate27;
  private SwigDelegateDomainmodel_FilamentLaminate_28 swigDelegate28;

  /// <summary>
  /// Parameter lists for the reflection lookups: array n describes the member behind slot n, and an
  /// empty array selects the parameterless form. Each array must stay in step with the signature of
  /// its method, or the lookup in SwigDerivedClassHasMethod will not match.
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
}

}
