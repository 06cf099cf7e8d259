/*
 * Wraps a native physical document definition object so .NET code can use it. Each wrapper keeps a
 * pointer to the native object and forwards calls through DOMAINMODEL_GlobalsPINVOKE. After each
 * forwarded call it checks SWIGPendingException and rethrows any native error as a managed
 * exception. The calls also run the other way: when the parameterless constructor builds an
 * instance of a managed subclass, it registers a callback for each virtual the subclass overrides,
 * so native code reaches those overrides. Reflection with fixed parameter-type arrays decides
 * which virtuals count as overridden, and an ownership flag decides whether Dispose deletes the
 * native object.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using global::System;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using global::QUALENIX.Kernel.TD_RootIntegrated;
using global::QUALENIX.Sdai.sdai;
/// <summary>
/// The base class receives the upcast pointer, while this class keeps its own typed pointer in
/// swigCPtr. Both views refer to the same native object.
/// </summary>
public class Domainmodel_PhysicalDocumentDefinition : Domainmodel_DocumentDefinition {
  /// <summary>
  /// Pointer to the native object typed as this class. It is set once in the constructor and zeroed
  /// by Dispose, so later native calls receive a null pointer. HandleRef keeps this wrapper
  /// reachable for the duration of each native call.
  /// </summary>
  HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_PhysicalDocumentDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PhysicalDocumentDefinition obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Runs under a lock on this instance so two threads cannot both reach the native delete. The
	/// native object is deleted at most once, and only when this wrapper owns it. The base Dispose
	/// then runs in every case, including when the handle is already zero.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		lock(this)
		{
			if(swigCPtr.Handle != IntPtr.Zero)
			{
				if (swigCMemOwn)
				{
					// The flag is cleared before the delete call, so a repeated Dispose cannot
					// reach the delete a second time.
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PhysicalDocumentDefinition(swigCPtr);
				}
				// The handle is zeroed whether or not this wrapper owned the object, so nothing
				// passes a pointer to a deleted or released object later.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// The base class releases its own state after this class's native part has been
			// handled. This order, derived first and then base, is kept on every path.
			base.Dispose(disposing);
		}
	}
  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so no instance is needed.
  /// </summary>
  public static OdRxClass desc() {
    // A native error is recorded rather than thrown across the native boundary. Checking Pending
    // right after the call turns it into a managed exception, and ret is then discarded.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, an ordinary native virtual call would route back to
    // that override through the registered callback and recurse. In that case the explicit entry
    // point reaches this class's own native implementation instead. Without an override, the
    // normal virtual entry point is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_isASwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 (one OdRxClass) as the signature to
  /// look up. The protocol class is passed as its native pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_queryXSwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that forwards the entity definition's pointer to the native initializer for this
  /// entity type.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The wrapper is built with true as its
  /// second argument, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_PhysicalDocumentDefinition createObject(OdDAI_Model model) {
    Domainmodel_PhysicalDocumentDefinition ret = Helpers.GetRXObject<Domainmodel_PhysicalDocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back.
  /// </summary>
  public static Domainmodel_PhysicalDocumentDefinition cast(OdRxObject pObj) {
    Domainmodel_PhysicalDocumentDefinition ret = Helpers.GetRXObject<Domainmodel_PhysicalDocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the collection, and the native side writes the component ids into it. The
  /// raw handle is passed rather than the HandleRef.
  /// </summary>
  public void getComponents(OdDAIObjectIds Components) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_getComponents(swigCPtr, OdDAIObjectIds.getCPtr(Components).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set wrapper is built with false as its second argument, the same flag this class's own
  /// constructor reads as memory ownership. Unlike the other members, this call has no
  /// pending-exception check.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId components() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_components(swigCPtr), false);
  }

  public override OdRxValue getAttr(string attrName) {
      // The returned value wrapper does not own its native memory.
      OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_getAttrSwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_getAttr(swigCPtr, attrName), false);
      // The check comes after the value wrapper is created, so on a native error that wrapper is
      // dropped and the exception propagates.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Uses the same override dispatch as isA, keyed on swigMethodTypes16 (no parameters).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_getInstanceTypeSwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test looks for putAttr(string, OdRxValue) exactly (swigMethodTypes22). The
  /// overload that takes an OdDAI_ExplicitAttribute is a separate signature and does not affect
  /// this choice.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_putAttrSwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute, using the explicit entry point only when a
  /// subclass overrides testAttr(string).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_testAttrSwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so the two entry points are chosen with an if/else. One pending
  /// check after the branch covers both paths.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_unsetAttrSwigExplicitDomainmodel_PhysicalDocumentDefinition(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer, so a native object's most-derived class name can be read without a
  /// wrapper for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates an instance not tied to a model passed in by the caller.
  /// </summary>
  public static Domainmodel_PhysicalDocumentDefinition createObject() {
    Domainmodel_PhysicalDocumentDefinition ret = Helpers.GetRXObject<Domainmodel_PhysicalDocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor allocates a new native object and takes ownership, so swigCPtr is
  /// already set when this body runs. The steps run in order: the allocation error check, then
  /// callback registration, then handing this to DelegateHolder.
  /// </summary>
  public Domainmodel_PhysicalDocumentDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PhysicalDocumentDefinition(), true) {
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because the connect call passes that pointer to the native
    // side.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PhysicalDocumentDefinition>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// One field per overridable virtual, numbered like swigMethodTypesN and the delegate types. A
  /// field stays null unless a subclass overrides that virtual. Native code keeps only function
  /// pointers, so these references keep the delegates from being collected while the wrapper lives.
  /// </summary>
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_0 swigDelegate0;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_1 swigDelegate1;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_2 swigDelegate2;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_3 swigDelegate3;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_4 swigDelegate4;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_5 swigDelegate5;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_6 swigDelegate6;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_7 swigDelegate7;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_8 swigDelegate8;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_9 swigDelegate9;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_10 swigDelegate10;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_11 swigDelegate11;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_12 swigDelegate12;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_13 swigDelegate13;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_14 swigDelegate14;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_15 swigDelegate15;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_16 swigDelegate16;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_17 swigDelegate17;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_18 swigDelegate18;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_19 swigDelegate19;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_20 swigDelegate20;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_21 swigDelegate21;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_22 swigDelegate22;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_23 swigDelegate23;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_24 swigDelegate24;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_25 swigDelegate25;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_26 swigDelegate26;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_27 swigDelegate27;
  private Domainmodel_PhysicalDocumentDefinition.SwigDelegateDomainmodel_PhysicalDocumentDefinition_28 swigDelegate28;
  //don't remove it
  private object locker = new object();

  /// <summary>
  /// Fills the 29 callback slots, 0 through 28, and passes them to native code in one call. For
  /// each slot it builds a delegate only if the matching virtual with that exact parameter list is
  /// overridden below this class. A plain Domainmodel_PhysicalDocumentDefinition therefore connects
  /// 29 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one by name and one by entity definition. Each gets its own
    // slot and type array (12 for string, 13 for OdDAI_Entity), so overriding one overload does
    // not register the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way: slot 14 takes a string and slot 15 takes an OdDAI_Entity.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_18(SwigDirectorMethodtestAttr);
    // Slot 18 is testAttr(string) and slot 19 is testAttr(OdDAI_Attribute). They are registered
    // independently.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload taking an OdDAI_ExplicitAttribute, separate from the string
    // overload in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PhysicalDocumentDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional, so delegate N must sit in position N. Reordering them would bind
    // native slots to the wrong callbacks.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PhysicalDocumentDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most-derived instance method with exactly the given parameter types, public or
  /// not. It is true only when that method is declared in a strict subclass. For example, a
  /// subclass MyDef that overrides isA() yields DeclaringType MyDef and true. On a plain instance,
  /// DeclaringType is this class itself, IsSubclassOf returns false for the same type, and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_PhysicalDocumentDefinition));
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer, calls the managed virtual (the
  /// subclass override), and hands the result back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception cannot unwind through native frames. So each catch converts it into a
  /// native error: the OdError kinds keep their error, and any other exception passes only its
  /// ToString text. C# requires the specific catches to come before OdError and System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type value is converted to int for the native slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in a lambda so the try can return a value. Each catch must still end in return or
  /// throw for the lambda to compile, which is why each catch ends with a throw after the native
  /// error call.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try { HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return ret.Handle; }
      catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }) ();
  }

  /// <summary>
  /// Wraps the incoming node pointer as an OdGsCache before calling the override. Exceptions are
  /// converted as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the node's raw handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the managed subViewportDraw. Errors are translated
  /// as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd and returns the override's flags to native code unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model of this instance to native code as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the native pointer is wrapped as OdDAI_Entity before the managed
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf; the pointer is wrapped the same way as for isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Returns the instance's entity type as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda form as the id callback, so a failing getAttr override becomes a native
  /// error instead of escaping.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try { HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return ret.Handle; }
      catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }) ();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this wrap passes true and false as the extra GetRXObject
  /// arguments.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards the native call to the managed setInverseCounterParts. Errors are converted to native
  /// errors as in the other void callbacks.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern for resetInverseCounterParts.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, so the managed wrapper does not take ownership of
  /// native memory it did not allocate.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the putAttr overload that takes an OdDAI_ExplicitAttribute, wrapping both pointers
  /// first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// The callback calls the managed unsetAttr. A subclass that does not override it is never
  /// connected here, because slot 24 stays null.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Wraps the other instance and copies from it. Failures are translated into native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's success flag directly, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Hands back the attribute key collection's handle using the lambda form, so errors in the
  /// override are reported natively.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try { HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; }
      catch (OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;}
      catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }) ();
  }


  /// <summary>
  /// Type array N gives the exact managed parameter list for slot N. It is used both by the
  /// override checks in the forwarding methods and by SwigDirectorConnect. For example,
  /// swigMethodTypes22 {string, OdRxValue} matches only putAttr(string, OdRxValue). If an array no
  /// longer matches its method, the reflection lookup stops finding that override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  /// <summary>
  /// An empty array selects the parameterless overload, here isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// Native-facing callback signatures, numbered like the slots. Object arguments and results
  /// travel as IntPtr, while strings, bools and numbers are marshalled directly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_1();
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PhysicalDocumentDefinition_3();
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_5();
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_7();
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PhysicalDocumentDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PhysicalDocumentDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_11();
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_20();
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_21();
  /// <summary>
  /// Slots 22 and 23 both map to putAttr. They differ only in whether the attribute arrives as a
  /// name string or as a native attribute pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PhysicalDocumentDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PhysicalDocumentDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PhysicalDocumentDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PhysicalDocumentDefinition_28();
}
}
