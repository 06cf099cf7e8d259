/*
 * Wraps a native composite-assembly object so managed code can create it, read and set its layup
 * part, get its shape select and use the attribute API, with every call going through
 * DOMAINMODEL_GlobalsPINVOKE. After each native call, a pending native exception is checked and
 * rethrown as a managed one. A managed subclass can override native virtual methods: the default
 * constructor uses reflection to find the overrides and builds a delegate for each one. It then
 * hands all the delegates to the native side in one connect call, so native code calls back into
 * the private SwigDirectorMethod* bridges. The virtual wrappers also use that reflection check to
 * pick the explicit base entry point when a subclass has overridden them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Holds its own handle to the native object next to the handle kept by
/// Domainmodel_ConstituentPart. The base gets the upcast pointer, and this class keeps the pointer
/// for its own type, which every entry point here passes to native code.
/// </summary>
public class Domainmodel_CompositeAssembly : Domainmodel_ConstituentPart {
  /// <summary>
  /// Native pointer for this type. Dispose sets it to IntPtr.Zero, and getCPtr returns it for
  /// non-null wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Upcasts cPtr on the native side before passing it to the base constructor, so each level of
  /// the hierarchy holds the pointer that matches its type. cMemoryOwn decides whether Dispose
  /// deletes the native object; the default constructor passes true because it allocated that
  /// object itself.
  /// </summary>
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public Domainmodel_CompositeAssembly(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CompositeAssembly obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Runs under lock(this), so two Dispose calls cannot both reach the delete. The order matters:
	/// swigCMemOwn is cleared before delete is called, and the handle is zeroed after it. A
	/// repeated Dispose then finds a zero handle and skips straight to base.Dispose.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				// Only a wrapper that owns the native object deletes it. Wrappers built with
				// cMemoryOwn false just drop their handle.
				if(swigCMemOwn) {
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeAssembly(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			// Called whether or not anything was deleted here, so the base class releases its own
			// state in every case.
			base.Dispose(disposing);
		}
	}

  /// <summary>
  /// Hides the inherited static desc with the class descriptor for this type. GetRXObject is called
  /// with false as its second flag, where createObject and cast pass true.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_desc(), false, true);
    // Native code records errors instead of throwing across the boundary. Each wrapper checks the
    // pending flag right after the call and rethrows here, so the caller sees the error at the
    // call that caused it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, a call that reaches this body comes from that override calling
  /// base.isA(). The native virtual isA would route back through the registered delegate into the
  /// override, so the explicit entry point is used instead. Without an override, the plain virtual
  /// native call is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_isASwigExplicitDomainmodel_CompositeAssembly(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 matching the single OdRxClass
  /// parameter. protocolClass goes through OdRxClass.getCPtr, so a null argument is passed to
  /// native code as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_queryXSwigExplicitDomainmodel_CompositeAssembly(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and not tied to any instance: it passes the entity definition's pointer to native code
  /// and returns nothing beyond a possible pending exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model, then wraps the result with GetRXObject,
  /// passing true as its second flag.
  /// </summary>
  public static Domainmodel_CompositeAssembly createObject(OdDAI_Model model) {
    Domainmodel_CompositeAssembly ret = Helpers.GetRXObject<Domainmodel_CompositeAssembly>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code performs the cast of pObj to this type, and the result is wrapped with the same
  /// flags as createObject.
  /// </summary>
  public static Domainmodel_CompositeAssembly cast(OdRxObject pObj) {
    Domainmodel_CompositeAssembly ret = Helpers.GetRXObject<Domainmodel_CompositeAssembly>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdDAIObjectId is built with false as its second constructor argument, unlike the
  /// shape select below, which passes true.
  /// </summary>
  public OdDAIObjectId getLayupPart() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_getLayupPart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id through OdDAIObjectId.getCPtr, so a null id arrives at native code as a zero
  /// pointer.
  /// </summary>
  public void setLayupPart(OdDAIObjectId LayupPart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_setLayupPart(swigCPtr, OdDAIObjectId.getCPtr(LayupPart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The select wrapper is built with true as its second argument, the same value this class's
  /// default constructor passes as cMemoryOwn.
  /// </summary>
  public Domainmodel_CompositeAssemblyShapeSelect CompositeAssemblyShape() {
    Domainmodel_CompositeAssemblyShapeSelect ret = new Domainmodel_CompositeAssemblyShapeSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_CompositeAssemblyShape(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters here. The chained constructor allocates the native object and sets
  /// swigCPtr, and the pending-exception check runs before anything uses that pointer.
  /// SwigDirectorConnect then needs both swigCPtr and the runtime type to register overrides.
  /// Finally, the delegates are passed to DelegateHolder only after they exist, and the current
  /// transaction of the memory manager is fetched.
  /// </summary>
  public Domainmodel_CompositeAssembly() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeAssembly(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same override check as isA, with swigMethodTypes17, which matches getAttr(string). The native
  /// value is wrapped in a new OdRxValue with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_getAttrSwigExplicitDomainmodel_CompositeAssembly(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, with the parameterless swigMethodTypes16. The entity definition
  /// comes back through GetRXObject with flags false, true.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_getInstanceTypeSwigExplicitDomainmodel_CompositeAssembly(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, with swigMethodTypes22, which matches (string, OdRxValue). The
  /// bool result from native code is returned unchanged once no exception is pending.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_putAttrSwigExplicitDomainmodel_CompositeAssembly(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks only the string overload of testAttr, using swigMethodTypes18. The OdDAI_Attribute
  /// overload has its own slot, 19, in the connect list.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_testAttrSwigExplicitDomainmodel_CompositeAssembly(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only void wrapper of the override-checked group. It branches with if/else instead
  /// of a conditional expression, but it follows the same explicit-or-virtual rule.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_unsetAttrSwigExplicitDomainmodel_CompositeAssembly(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model: it calls the second native create entry point and wraps the result
  /// with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_CompositeAssembly createObject() {
    Domainmodel_CompositeAssembly ret = Helpers.GetRXObject<Domainmodel_CompositeAssembly>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One slot per overridable native virtual, numbered to match swigMethodTypesN,
  /// SwigDirectorMethod* and the delegate types below. A slot stays null unless the runtime type
  /// overrides that method. Keeping the delegates in instance fields keeps them reachable for as
  /// long as the wrapper lives, while native code holds function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeAssembly_0 swigDelegate0;
  private SwigDelegateDomainmodel_CompositeAssembly_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompositeAssembly_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompositeAssembly_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompositeAssembly_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompositeAssembly_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompositeAssembly_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompositeAssembly_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompositeAssembly_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompositeAssembly_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompositeAssembly_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompositeAssembly_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompositeAssembly_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompositeAssembly_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompositeAssembly_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompositeAssembly_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompositeAssembly_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompositeAssembly_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompositeAssembly_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompositeAssembly_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompositeAssembly_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompositeAssembly_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompositeAssembly_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompositeAssembly_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompositeAssembly_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompositeAssembly_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompositeAssembly_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompositeAssembly_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompositeAssembly_28 swigDelegate28;

  /// <summary>
  /// Runs once from the default constructor. For each slot, it creates a delegate only if a
  /// subclass declares that exact overload, then passes all 29 slots, null ones included, in a
  /// single native call. The argument order must match the numbering of the delegate types, because
  /// native code assigns callbacks by position.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeAssembly_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeAssembly_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeAssembly_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeAssembly_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeAssembly_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeAssembly_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeAssembly_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeAssembly_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeAssembly_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeAssembly_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeAssembly_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeAssembly_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each take two slots, 12 and 13, then 14 and 15. The parameter-type
    // arrays tell the string overload apart from the OdDAI_Entity overload, so a subclass can
    // override one without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeAssembly_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeAssembly_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeAssembly_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeAssembly_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeAssembly_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeAssembly_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeAssembly_18(SwigDirectorMethodtestAttr);
    // Slot 19 is the OdDAI_Attribute overload of testAttr, which has no public wrapper in this
    // class. It is found through reflection on the inherited member.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeAssembly_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeAssembly_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeAssembly_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeAssembly_22(SwigDirectorMethodputAttr);
    // Slot 23 is the OdDAI_ExplicitAttribute overload of putAttr, again an inherited overload
    // matched by swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeAssembly_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeAssembly_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeAssembly_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeAssembly_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeAssembly_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeAssembly_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssembly_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, public or non-public and
  /// instance-only. It returns true only when the declaring type is a strict subclass of this
  /// class. For example, on a plain Domainmodel_CompositeAssembly, isA is declared here and
  /// IsSubclassOf returns false for the class itself. On a subclass that overrides isA, the
  /// declaring type is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeAssembly));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code: it wraps the incoming raw pointer with flags false, false and
  /// makes a virtual call to queryX, which reaches the managed override. It returns the raw handle
  /// of the result, or zero if the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code. OdError-typed exceptions are handed to
  /// throw_native_OdError, and any other exception is passed as its ToString text. This void bridge
  /// does not rethrow after reporting.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
 copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false)); 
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
  /// The delegate signature returns int, so the enum-typed drawableType result is cast. The cast to
  /// OdGiDrawable still dispatches virtually to any override.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The value-returning bridges report the exception to native code and then rethrow it. Without
  /// the rethrow, ret would be unassigned on the catch paths and the method would not compile,
  /// since C# requires definite assignment before return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret;
    {
      try {
        ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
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
    }
    return ret;
  }

  /// <summary>
  /// Wraps the raw GsCache pointer with flags false, false before calling the override, using the
  /// same catch-and-report chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
 ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false)); 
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

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls through this instead of a cast, and wraps the viewport-draw pointer with flags false,
  /// false.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
 this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false)); 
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
  /// No exception translation here: an exception thrown by the override propagates out of the
  /// callback as is.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects the SDAI object member. It is still a virtual call,
  /// so the override registered in slot 11 runs.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped with flags false, false, the same pair the other
  /// bridges use for incoming objects.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Converts the override's OdRxValue back into its raw handle for native code. Failures are
  /// reported, then rethrown, for the definite-assignment reason given at id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret;
    {
      try {
        ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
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
    }
    return ret;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other bridges, this one wraps the incoming attribute pointer with true as its
  /// second flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless callback, with failures reported through the same catch chain as copyFrom.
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

  /// <summary>
  /// Wraps the raw value in a new OdRxValue with false as its second argument, then calls the
  /// virtual putAttr. The override therefore receives a managed value object rather than a pointer.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped with true as its second flag, like the attribute in the
  /// testAttr overload. The value is wrapped the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Callback target for slot 24. Its call to the virtual unsetAttr reaches the override, and if
  /// that override calls base.unsetAttr, the wrapper above takes the explicit native path.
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

  /// <summary>
  /// The comparison result is cast to int to match the delegate signature. The other instance is
  /// wrapped with flags false, false.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
 copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)); 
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
  /// Returns the override's bool directly, without the catch chain used by copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection produced by the override, with the same
  /// report-then-rethrow handling as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret;
    {
      try {
        ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
    }
    return ret;
  }

  /// <summary>
  /// Delegate signatures as seen by native code: object parameters and results are IntPtr, and enum
  /// results are int or uint. Slot N here matches swigDelegateN and the Nth connect argument.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_1();
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CompositeAssembly_3();
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_4();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_5();
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_7();
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeAssembly_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompositeAssembly_10();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_11();
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_16();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_20();
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_21();
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeAssembly_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeAssembly_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeAssembly_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeAssembly_28();

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, one per slot.
  /// Empty arrays select the parameterless overload, so each array must list the parameters of the
  /// managed method exactly. If a list does not match, GetMethod resolves to a different overload
  /// or to none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
