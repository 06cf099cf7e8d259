/*
 * Wraps a native lot-effectivity object in a managed class so it can be created, queried and
 * extended from C#. The handle swigCPtr points at the native instance, while the base class
 * receives the upcast pointer. Nearly every method forwards that handle to an entry point in
 * DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the native side left pending in
 * SWIGPendingException. Overridable methods choose between a plain and an explicit native entry
 * point, depending on whether a subclass overrides them, which SwigDerivedClassHasMethod finds by
 * reflection. The parameterless constructor builds a native object and hands it delegates that let
 * native code call back into managed overrides.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Subclasses may override the virtual members below, and the parameterless constructor then
  /// routes native calls of those members to the overrides through the delegate fields. The
  /// ownership flag swigCMemOwn used in Dispose is inherited from the base class.
  /// </summary>
  public class Domainmodel_LotEffectivity : Domainmodel_Effectivity {
    /// <summary>
    /// Native pointer of this instance, paired with the wrapper so the wrapper stays reachable
    /// while a native call uses the pointer. Dispose replaces it with a zero handle, and every
    /// later method call passes that zero pointer to native code.
    /// </summary>
    private HandleRef swigCPtr;
	private object locker = new object();
	
	/// <summary>
	/// One field per callback slot, numbered 0 to 28, matching swigMethodTypesN and the argument
	/// order of director_connect. Holding the delegates here keeps them from being collected while
	/// native code can still call them. A field stays null when no subclass overrides the matching
	/// method.
	/// </summary>
	private SwigDelegateDomainmodel_LotEffectivity_0 swigDelegate0;
	private SwigDelegateDomainmodel_LotEffectivity_1 swigDelegate1;
	private SwigDelegateDomainmodel_LotEffectivity_2 swigDelegate2;
	private SwigDelegateDomainmodel_LotEffectivity_3 swigDelegate3;
	private SwigDelegateDomainmodel_LotEffectivity_4 swigDelegate4;
	private SwigDelegateDomainmodel_LotEffectivity_5 swigDelegate5;
	private SwigDelegateDomainmodel_LotEffectivity_6 swigDelegate6;
	private SwigDelegateDomainmodel_LotEffectivity_7 swigDelegate7;
	private SwigDelegateDomainmodel_LotEffectivity_8 swigDelegate8;
	private SwigDelegateDomainmodel_LotEffectivity_9 swigDelegate9;
	private SwigDelegateDomainmodel_LotEffectivity_10 swigDelegate10;
	private SwigDelegateDomainmodel_LotEffectivity_11 swigDelegate11;
	private SwigDelegateDomainmodel_LotEffectivity_12 swigDelegate12;
	private SwigDelegateDomainmodel_LotEffectivity_13 swigDelegate13;
	private SwigDelegateDomainmodel_LotEffectivity_14 swigDelegate14;
	private SwigDelegateDomainmodel_LotEffectivity_15 swigDelegate15;
	private SwigDelegateDomainmodel_LotEffectivity_16 swigDelegate16;
	private SwigDelegateDomainmodel_LotEffectivity_17 swigDelegate17;
	private SwigDelegateDomainmodel_LotEffectivity_18 swigDelegate18;
	private SwigDelegateDomainmodel_LotEffectivity_19 swigDelegate19;
	private SwigDelegateDomainmodel_LotEffectivity_20 swigDelegate20;
	private SwigDelegateDomainmodel_LotEffectivity_21 swigDelegate21;
	private SwigDelegateDomainmodel_LotEffectivity_22 swigDelegate22;
	private SwigDelegateDomainmodel_LotEffectivity_23 swigDelegate23;
	private SwigDelegateDomainmodel_LotEffectivity_24 swigDelegate24;
	private SwigDelegateDomainmodel_LotEffectivity_25 swigDelegate25;
	private SwigDelegateDomainmodel_LotEffectivity_26 swigDelegate26;
	private SwigDelegateDomainmodel_LotEffectivity_27 swigDelegate27;
	private SwigDelegateDomainmodel_LotEffectivity_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks. The base class receives the
  /// pointer converted by Domainmodel_LotEffectivity_SWIGUpcast, while this class keeps the
  /// unconverted one. cMemoryOwn is passed to the base, and Dispose deletes the native object only
  /// while swigCMemOwn is set.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_LotEffectivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so native code receives a null pointer instead of this method throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LotEffectivity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that two concurrent Dispose calls cannot both delete the native object.
  /// A second call finds the zero handle and skips the native part, but base.Dispose still runs
  /// every time, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is given up before the delete, so the flag never claims a pointer that has
          // already been freed. A wrapper that does not own the object only forgets its pointer at
          // the next step.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LotEffectivity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance; `new` hides the
  /// base class's static desc. The pending-exception check that follows every native call in this
  /// class turns errors raised natively into managed exceptions here.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that declares its own isA, the explicit entry point is
  /// used; otherwise the plain one is. An override that calls base.isA() lands here, and because
  /// the native isA slot is connected to that override, the plain entry could dispatch straight
  /// back into it; the explicit entry avoids that loop. The reflection check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_isASwigExplicitDomainmodel_LotEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-plain choice as isA, keyed on swigMethodTypes0, with protocolClass
  /// converted through OdRxClass.getCPtr before either call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_queryXSwigExplicitDomainmodel_LotEffectivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's pointer to native initialisation for this entity type.
  /// No instance of this class is involved.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. Unlike desc and isA, the
  /// second GetRXObject argument is true here, as it is for the model-less overload and for cast.
  /// </summary>
  public static new Domainmodel_LotEffectivity createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LotEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LotEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast entry point, passing pObj's
  /// pointer. The result is wrapped with the same flags as createObject's result.
  /// </summary>
  public static new Domainmodel_LotEffectivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LotEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LotEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh select wrapper that owns its native value (second constructor argument true),
  /// so disposing it frees that value. `new` hides the base member of the same name.
  /// </summary>
  public new Domainmodel_IdentifierSelect LotId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_LotId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike LotId, the returned id wrapper is built with ownership false, so disposing it never
  /// frees the native id it refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getLotSize() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_getLotSize(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the id's native pointer to the object. This method does not keep the wrapper that is
  /// passed in.
  /// </summary>
  public void setLotSize(QUALENIX.Sdai.sdai.OdDAIObjectId LotSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_setLotSize(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(LotSize));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. The chained constructor first creates an owned native object and sets
  /// swigCPtr. The pending-exception check runs before anything else touches it. Only then are
  /// callbacks connected, since SwigDirectorConnect passes swigCPtr to native code. Finally the
  /// instance is given to DelegateHolder and the memory manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_LotEffectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LotEffectivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_LotEffectivity>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Selects the explicit entry point when a subclass overrides getAttr(string), matching
  /// swigMethodTypes17, for the reason given at isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper does not own its memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_getAttrSwigExplicitDomainmodel_LotEffectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-plain selection, keyed on swigMethodTypes16 (no parameters). The
  /// entity is obtained through GetRXObject rather than through a newly built wrapper.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_getInstanceTypeSwigExplicitDomainmodel_LotEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged, with the value's pointer taken through OdRxValue.getCPtr.
  /// Only an override of the (string, OdRxValue) overload, matching swigMethodTypes22, switches
  /// this call to the explicit path.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_putAttrSwigExplicitDomainmodel_LotEffectivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string overload (swigMethodTypes18). A subclass that overrides only
  /// testAttr(OdDAI_Attribute) does not switch this call to the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_testAttrSwigExplicitDomainmodel_LotEffectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as if/else because there is no result to choose between. The pending check still runs
  /// after either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_unsetAttrSwigExplicitDomainmodel_LotEffectivity(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up a class name from a raw pointer without creating a wrapper. The method is static and
  /// protected, and it hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload: creates a native instance through the second native factory and wraps it
  /// the same way as the model overload.
  /// </summary>
  public static new Domainmodel_LotEffectivity createObject() {
    Domainmodel_LotEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LotEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Builds a delegate only for slots whose method a subclass overrides, then passes all 29 slots
	/// to native code in slot order. For a plain Domainmodel_LotEffectivity every method is
	/// declared in this class or a base, so every check is false and all 29 arguments are null.
	/// Overloads share a name but have separate slots: isInstanceOf 12 and 13, isKindOf 14 and 15,
	/// testAttr 18 and 19, putAttr 22 and 23.
	/// </summary>
	private void SwigDirectorConnect() {
		if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateDomainmodel_LotEffectivity_0(SwigDirectorMethodqueryX);
		if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateDomainmodel_LotEffectivity_1(SwigDirectorMethodisA);
		if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateDomainmodel_LotEffectivity_2(SwigDirectorMethodcopyFrom);
		if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
			swigDelegate3 = new SwigDelegateDomainmodel_LotEffectivity_3(SwigDirectorMethoddrawableType);
		if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
			swigDelegate4 = new SwigDelegateDomainmodel_LotEffectivity_4(SwigDirectorMethodisPersistent);
		if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
			swigDelegate5 = new SwigDelegateDomainmodel_LotEffectivity_5(SwigDirectorMethodid);
		if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
			swigDelegate6 = new SwigDelegateDomainmodel_LotEffectivity_6(SwigDirectorMethodsetGsNode);
		if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
			swigDelegate7 = new SwigDelegateDomainmodel_LotEffectivity_7(SwigDirectorMethodgsNode);
		if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
			swigDelegate8 = new SwigDelegateDomainmodel_LotEffectivity_8(SwigDirectorMethodsubViewportDraw);
		if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
			swigDelegate9 = new SwigDelegateDomainmodel_LotEffectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
		if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
			swigDelegate10 = new SwigDelegateDomainmodel_LotEffectivity_10(SwigDirectorMethodsubRegenSupportFlags);
		if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
			swigDelegate11 = new SwigDelegateDomainmodel_LotEffectivity_11(SwigDirectorMethodowningModel);
		if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
			swigDelegate12 = new SwigDelegateDomainmodel_LotEffectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
		if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
			swigDelegate13 = new SwigDelegateDomainmodel_LotEffectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
		if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
			swigDelegate14 = new SwigDelegateDomainmodel_LotEffectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
		if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
			swigDelegate15 = new SwigDelegateDomainmodel_LotEffectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
		if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
			swigDelegate16 = new SwigDelegateDomainmodel_LotEffectivity_16(SwigDirectorMethodgetInstanceType);
		if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
			swigDelegate17 = new SwigDelegateDomainmodel_LotEffectivity_17(SwigDirectorMethodgetAttr);
		if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
			swigDelegate18 = new SwigDelegateDomainmodel_LotEffectivity_18(SwigDirectorMethodtestAttr);
		if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
			swigDelegate19 = new SwigDelegateDomainmodel_LotEffectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
		if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
			swigDelegate20 = new SwigDelegateDomainmodel_LotEffectivity_20(SwigDirectorMethodsetInverseCounterParts);
		if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
			swigDelegate21 = new SwigDelegateDomainmodel_LotEffectivity_21(SwigDirectorMethodresetInverseCounterParts);
		if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
			swigDelegate22 = new SwigDelegateDomainmodel_LotEffectivity_22(SwigDirectorMethodputAttr);
		if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
			swigDelegate23 = new SwigDelegateDomainmodel_LotEffectivity_23(SwigDirectorMethodputAttr__SWIG_1);
		if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			swigDelegate24 = new SwigDelegateDomainmodel_LotEffectivity_24(SwigDirectorMethodunsetAttr);
		if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
			swigDelegate25 = new SwigDelegateDomainmodel_LotEffectivity_25(SwigDirectorMethodcomparedToLateImpl);
		if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
			swigDelegate26 = new SwigDelegateDomainmodel_LotEffectivity_26(SwigDirectorMethodcopyFromLateImpl);
		if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
			swigDelegate27 = new SwigDelegateDomainmodel_LotEffectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
		if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
			swigDelegate28 = new SwigDelegateDomainmodel_LotEffectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LotEffectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
	}

	/// <summary>
	/// Looks up the method on the runtime type by exact parameter types, including non-public
	/// instance methods, and reports whether a class derived from this one declares it.
	/// IsSubclassOf is false for this class itself, so methods declared here or in a base report
	/// false. For example, a subclass overriding getAttr(string) makes the getAttr check with
	/// swigMethodTypes17 return true, while the testAttr checks still return false.
	/// </summary>
	private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LotEffectivity));
		return hasDerivedMethod;
	}

	/// <summary>
	/// Callback for native queryX: wraps the incoming class pointer, calls the virtual queryX so
	/// that the override runs, and returns the handle of the result.
	/// </summary>
	private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
	}

	private IntPtr SwigDirectorMethodisA() {
		return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
	}

	/// <summary>
	/// Void callbacks catch every exception and report it to native code, through
	/// throw_native_OdError for the error types or as a string for any other exception, and then
	/// return normally instead of letting it propagate out of the callback. The Exception handler
	/// comes last so that the specific handlers take precedence.
	/// </summary>
	private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
		try {
		  this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			return;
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
	/// The enum result is passed to native code as an int.
	/// </summary>
	private int SwigDirectorMethoddrawableType() {
		return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
	}

	private bool SwigDirectorMethodisPersistent() {
		return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
	}

	/// <summary>
	/// Value-returning callbacks that catch exceptions still report them natively first. They then
	/// rethrow the managed exception, because no value could be returned. The body runs inside an
	/// immediately invoked Func that yields the handle.
	/// </summary>
	private IntPtr SwigDirectorMethodid() {
		return new System.Func<IntPtr>(() => {
		try {
			HandleRef swigRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
			return swigRet.Handle;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
	}).Invoke();
	}

	/// <summary>
	/// Wraps the native cache pointer and passes it to setGsNode through the OdGiDrawable view of
	/// this object. Errors are handled as in the copyFrom callback.
	/// </summary>
	private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
		try {
		  ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
			return;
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
	/// Returns the handle of the cache that gsNode currently reports.
	/// </summary>
	private IntPtr SwigDirectorMethodgsNode() {
		return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
	}

	/// <summary>
	/// Wraps the native viewport-draw pointer and calls the virtual subViewportDraw. Errors are
	/// converted as in copyFrom.
	/// </summary>
	private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
		try {
		  this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
			return;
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
	/// Wraps the same viewport-draw type as slot 8 and returns the flag word unchanged as uint.
	/// There is no exception handling in this callback.
	/// </summary>
	private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
		return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
	}

	/// <summary>
	/// Returns the flags from subRegenSupportFlags exactly as reported.
	/// </summary>
	private uint SwigDirectorMethodsubRegenSupportFlags() {
		return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
	}

	/// <summary>
	/// Returns the handle of the owning model wrapper to native code.
	/// </summary>
	private IntPtr SwigDirectorMethodowningModel() {
		return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
	}

	/// <summary>
	/// Name-based overload for slot 12; slot 13 takes a native entity pointer instead.
	/// </summary>
	private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
		return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
	}

	/// <summary>
	/// Wraps the entity pointer before calling the entity-based overload.
	/// </summary>
	private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
		return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
	}

	/// <summary>
	/// Name-based isKindOf for slot 14.
	/// </summary>
	private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
		return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
	}

	/// <summary>
	/// Entity-based isKindOf for slot 15, which wraps the native pointer first.
	/// </summary>
	private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
		return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
	}

	/// <summary>
	/// Returns the handle of the entity reported by getInstanceType, which resolves to any subclass
	/// override.
	/// </summary>
	private IntPtr SwigDirectorMethodgetInstanceType() {
		return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
	}

	/// <summary>
	/// Uses the same report-then-rethrow pattern as the id callback and returns the handle of the
	/// attribute value.
	/// </summary>
	private IntPtr SwigDirectorMethodgetAttr(string attrName) {
		return new System.Func<IntPtr>(() => {
		try {
			HandleRef swigRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
			return swigRet.Handle;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
	}).Invoke();
	}

	/// <summary>
	/// String overload of testAttr for slot 18.
	/// </summary>
	private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
		return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
	}

	/// <summary>
	/// Unlike the other wrapping calls in these callbacks, GetRXObject receives true as its second
	/// argument for the attribute pointer, as putAttr__SWIG_1 does for the explicit attribute.
	/// </summary>
	private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
		return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
	}

	/// <summary>
	/// Calls the virtual setInverseCounterParts. Errors are reported natively as in copyFrom.
	/// </summary>
	private void SwigDirectorMethodsetInverseCounterParts() {
		try {
		  setInverseCounterParts();
			return;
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
	/// Counterpart of the previous callback for resetInverseCounterParts, with the same error
	/// conversion.
	/// </summary>
	private void SwigDirectorMethodresetInverseCounterParts() {
		try {
		  resetInverseCounterParts();
			return;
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
	/// The value wrapper is created without ownership, so the native value stays with the native
	/// caller after putAttr returns.
	/// </summary>
	private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
		return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}

	/// <summary>
	/// Attribute-object overload for slot 23: wraps both pointers before calling putAttr with an
	/// explicit attribute.
	/// </summary>
	private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
		return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}

	/// <summary>
	/// Routes to the virtual unsetAttr. A subclass override that calls base.unsetAttr then takes
	/// the explicit native path.
	/// </summary>
	private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
		try {
		  unsetAttr(explicitAttrName);
			return;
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
	/// The comparison result is converted to int for the native caller.
	/// </summary>
	private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
		return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	}

	/// <summary>
	/// Wraps the other instance and copies from it. Errors are converted as in copyFrom.
	/// </summary>
	private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
		try {
		  copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
			return;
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
	/// Returns the bool from copyFromEarlyImpl directly, without exception handling.
	/// </summary>
	private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
		return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	}

	/// <summary>
	/// Uses the report-then-rethrow pattern as in id and returns the handle of the attribute key
	/// collection.
	/// </summary>
	private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
		return new System.Func<IntPtr>(() => {
		try {
			HandleRef swigRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
			return swigRet.Handle;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			throw e;
		} catch (Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
	}).Invoke();
	}

	/// <summary>
	/// Callback signatures, one per slot. Native objects travel as IntPtr and names as string, and
	/// results come back as IntPtr, int, uint or bool. The number in each name is the slot index
	/// also used for the field and for the swigMethodTypes array.
	/// </summary>
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_0(IntPtr protocolClass);
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_1();
	public delegate void SwigDelegateDomainmodel_LotEffectivity_2(IntPtr pSource);
	public delegate int SwigDelegateDomainmodel_LotEffectivity_3();
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_4();
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_5();
	public delegate void SwigDelegateDomainmodel_LotEffectivity_6(IntPtr pGsNode);
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_7();
	public delegate void SwigDelegateDomainmodel_LotEffectivity_8(IntPtr arg0);
	public delegate uint SwigDelegateDomainmodel_LotEffectivity_9(IntPtr vd);
	public delegate uint SwigDelegateDomainmodel_LotEffectivity_10();
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_11();
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_12(string entityName);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_13(IntPtr entityDef);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_14(string entityName);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_15(IntPtr entityDef);
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_16();
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_17(string attrName);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_18(string explicitAttrName);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_19(IntPtr attribute);
	public delegate void SwigDelegateDomainmodel_LotEffectivity_20();
	public delegate void SwigDelegateDomainmodel_LotEffectivity_21();
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_22(string explicitAttrName, IntPtr val);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_23(IntPtr explicitAttr, IntPtr val);
	public delegate void SwigDelegateDomainmodel_LotEffectivity_24(string explicitAttrName);
	public delegate int SwigDelegateDomainmodel_LotEffectivity_25(IntPtr otherInstance);
	public delegate void SwigDelegateDomainmodel_LotEffectivity_26(IntPtr otherInstance);
	public delegate bool SwigDelegateDomainmodel_LotEffectivity_27(IntPtr otherInstance);
	public delegate IntPtr SwigDelegateDomainmodel_LotEffectivity_28();

	/// <summary>
	/// Exact parameter lists that SwigDerivedClassHasMethod uses to pick one overload; an empty
	/// array selects the parameterless method. They are static, shared by all instances, and each
	/// must match the managed method signature checked for its slot.
	/// </summary>
	private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
	private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
	private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
	private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
	private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
	private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
	private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
	private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
	private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
	private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
	private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
	private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
	private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
