/*
 * Wraps one native curve entity object behind a managed class, holding its native pointer as a
 * HandleRef and forwarding each call to a matching DOMAINMODEL_GlobalsPINVOKE entry point. After
 * almost every native call, any exception recorded as pending on the native side is retrieved and
 * thrown, so native failures reach callers as managed exceptions. Virtual members check by
 * reflection whether the runtime type is a managed subclass that redeclares them, and then pick a
 * separate "SwigExplicit" entry point. The parameterless constructor wires the redeclared methods
 * into native code as delegates. The native side can then call back into managed overrides, and
 * each callback turns any exception it catches into a native error before control returns.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

public class Domainmodel_Curve11 : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry point, while this class keeps the unconverted pointer for its own calls. cMemoryOwn
  /// decides whether Dispose later deletes the native object; callers that merely borrow a pointer
  /// should pass false.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Curve11(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native entry points receive a null pointer
  /// instead of failing on a null reference here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Curve11 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls on one wrapper do not
  /// interleave. The ownership flag is cleared before the native delete, and the handle is then
  /// zeroed. A second call finds a zero handle and skips the delete, so the native object is
  /// deleted at most once. The base Dispose runs on every call, whether or not this level released
  /// anything.
  /// </summary>
  protected override void Dispose(bool disposing)
  {lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Curve11(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  /// <summary>
  /// Static lookup of the class descriptor for this entity type; it needs no instance and is
  /// independent of any particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_desc(), false, true);
    // If the native call recorded an error, it is thrown here and the wrapper built above is
    // dropped without being returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type is a managed subclass that redeclares isA(), the "SwigExplicit" entry
    // point is called instead of the plain one. The plain entry point is used for instances of
    // this class itself and for subclasses without their own isA().
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_isASwigExplicitDomainmodel_Curve11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The same override test as in isA applies, using the single-OdRxClass signature in
    // swigMethodTypes0; protocolClass is passed as its native handle.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_queryXSwigExplicitDomainmodel_Curve11(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: runs the native initialisation for this type against the given
  /// entity definition, and takes no wrapper of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new object through the native factory overload that takes a model. The GetRXObject
  /// call passes true as its first flag, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_Curve11 createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Curve11 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Curve11> (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast entry point, using the same
  /// GetRXObject flags as createObject.
  /// </summary>
  public static Domainmodel_Curve11 cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Curve11 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Curve11> (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getFiber11Offset() {
    // The returned native pointer is wrapped in a new OdDAIObjectId with false as its second
    // argument.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getFiber11Offset(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFiber11Offset(QUALENIX.Sdai.sdai.OdDAIObjectId Fiber11Offset) {
    // Passes the id's native handle to the setter; an error reported by native code surfaces as
    // the exception thrown on the next line.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_setFiber11Offset(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Fiber11Offset));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing itself: the native call receives the caller's collection, so any result is
  /// written into the object passed in, and the caller creates it beforehand.
  /// </summary>
  public void getGuideCurves(QUALENIX.Sdai.sdai.OdDAIObjectIds GuideCurves) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getGuideCurves(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(GuideCurves).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId guideCurves() {
    // Wraps the native set pointer as an OdDAI_SetOfOdDAIObjectId, with false as the wrapper's
    // second argument. Unlike most methods here, no pending-exception check follows the call.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_guideCurves(swigCPtr), false);
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the same override test as isA, keyed on getAttr(string), and wraps the returned native
    // value in a new OdRxValue with false as its second argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getAttrSwigExplicitDomainmodel_Curve11(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition that describes this instance, picking between explicit and
    // plain entry points as isA does.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getInstanceTypeSwigExplicitDomainmodel_Curve11(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity> (cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The bool comes straight from the chosen native entry point. When a pending native error
    // exists, it is thrown instead and the result is discarded.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_putAttrSwigExplicitDomainmodel_Curve11(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Tests an attribute by name; swigMethodTypes18 selects the string overload, not the
    // OdDAI_Attribute overload in swigMethodTypes19.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_testAttrSwigExplicitDomainmodel_Curve11(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Has no return value, so the choice between the explicit and plain entry points is made with
    // an if/else statement rather than a conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_unsetAttrSwigExplicitDomainmodel_Curve11(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can run before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Curve11 createObject() {
    // The no-argument factory overload; it calls a different native function from
    // createObject(model) but wraps the result the same way.
    Domainmodel_Curve11 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Curve11> (DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then checks for a native error. Only after
  /// that does it connect the callbacks. The chained constructor has already set swigCPtr by this
  /// point, and SwigDirectorConnect needs it. Objects made through the IntPtr constructor,
  /// createObject or cast never go through this step, so their overrides are not wired in.
  /// </summary>
  public Domainmodel_Curve11() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Curve11(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the connect call passes swigCPtr to native
    // code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is not stored; only the call itself takes place.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Builds one delegate for each method that the runtime type redeclares, and leaves the others
  /// null. It then hands all 29 slots to native code in index order. For example, a subclass that
  /// overrides only getAttr(string) gets a delegate in swigDelegate17, while the other 28 slots
  /// stay null. The delegates are kept in fields so they live as long as this wrapper.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_Curve11_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_Curve11_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_Curve11_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_Curve11_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_Curve11_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_Curve11_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_Curve11_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_Curve11_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_Curve11_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_Curve11_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_Curve11_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_Curve11_11(SwigDirectorMethodowningModel);
    // Overloads that share a name are told apart only by their type arrays, here 12 for the string
    // form and 13 for the OdDAI_Entity form.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_Curve11_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_Curve11_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_Curve11_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_Curve11_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_Curve11_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_Curve11_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_Curve11_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_Curve11_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_Curve11_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_Curve11_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_Curve11_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_Curve11_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_Curve11_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_Curve11_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_Curve11_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_Curve11_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_Curve11_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate numbering. Passing slots out of order would route
    // native callbacks to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Curve11_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type, matching the exact parameter types and including
  /// non-public instance members. It reports true only when the declaring type is strictly derived
  /// from Domainmodel_Curve11. For a plain Domainmodel_Curve11 the declaring type is this class or
  /// one of its bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Curve11));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entered from native code. It wraps the incoming pointer, calls the virtual queryX so
  /// that a managed override runs, and returns the result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch clauses run from specific to general. Each known error type is passed to
  /// throw_native_OdError, and any other exception is reduced to its text, so nothing leaves this
  /// callback unconverted.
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

  /// <summary>
  /// Casts to OdGiDrawable to call that type's drawableType, and converts the enum result to int
  /// for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body is a lambda that must return an IntPtr. After reporting the error to native code,
  /// each catch rethrows with "throw e", so that no path reaches the end of the lambda without a
  /// value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> runDlg = () => { 
    try {
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return result.Handle;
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
    }; return runDlg();
  }

  /// <summary>
  /// Wraps the incoming node pointer as OdGsCache before calling setGsNode through the OdGiDrawable
  /// cast. Errors are converted the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of the node that gsNode() reports, with no exception conversion around
  /// the call.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw with the native draw context wrapped as OdGiViewportDraw, translating
  /// any exception in the same order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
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

  /// <summary>
  /// Passes the viewport draw context through, and the uint flags result goes back to native code
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI cast and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; the entity-definition overload follows and receives a wrapped
  /// OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf callbacks mirror the isInstanceOf pair, one taking a name and one taking a wrapped
  /// entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType reports through the
  /// OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda, report and rethrow pattern as the id callback, because it must produce
  /// an IntPtr on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      Func<IntPtr> runDlg = () => { 
    try {
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return result.Handle;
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
    }; return runDlg();
  }

  /// <summary>
  /// Forwards the attribute name to testAttr, with no exception conversion around the call.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, it passes true as the first GetRXObject flag when wrapping the
  /// incoming attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The call has no arguments and no result, so the only work besides the call is converting
  /// exceptions into native errors.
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
  /// Same shape as setInverseCounterParts, forwarding to resetInverseCounterParts.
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
  /// Wraps the native value pointer in a new OdRxValue with false as its second argument, then
  /// calls the virtual putAttr so that a managed override handles it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, (new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)));
  }

  /// <summary>
  /// The attribute-object overload: it wraps the explicit attribute with true as the first
  /// GetRXObject flag before calling the matching putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), (new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)));
  }

  /// <summary>
  /// Dispatches to unsetAttr, which may itself choose the explicit native entry point, and converts
  /// any exception into a native error.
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
  /// The comparison result is converted to int to fit the native delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl, translating failures in the same order as
  /// copyFrom.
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
  /// Returns copyFromEarlyImpl's bool directly, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection and uses the lambda rethrow pattern so
  /// that every path yields a value or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      Func<IntPtr> runDlg = () => { 
    try {
      HandleRef result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return result.Handle;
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
    }; return runDlg();
  }

    /// <summary>
    /// The native pointer typed for this class, separate from the upcast pointer held by the base.
    /// Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The callback slots filled by SwigDirectorConnect. A slot stays null when the runtime type
    /// does not redeclare the matching method.
    /// </summary>
    private SwigDelegateDomainmodel_Curve11_0 swigDelegate0;
    private SwigDelegateDomainmodel_Curve11_1 swigDelegate1;
    private SwigDelegateDomainmodel_Curve11_2 swigDelegate2;
    private SwigDelegateDomainmodel_Curve11_3 swigDelegate3;
    private SwigDelegateDomainmodel_Curve11_4 swigDelegate4;
    private SwigDelegateDomainmodel_Curve11_5 swigDelegate5;
    private SwigDelegateDomainmodel_Curve11_6 swigDelegate6;
    private SwigDelegateDomainmodel_Curve11_7 swigDelegate7;
    private SwigDelegateDomainmodel_Curve11_8 swigDelegate8;
    private SwigDelegateDomainmodel_Curve11_9 swigDelegate9;
    private SwigDelegateDomainmodel_Curve11_10 swigDelegate10;
    private SwigDelegateDomainmodel_Curve11_11 swigDelegate11;
    private SwigDelegateDomainmodel_Curve11_12 swigDelegate12;
    private SwigDelegateDomainmodel_Curve11_13 swigDelegate13;
    private SwigDelegateDomainmodel_Curve11_14 swigDelegate14;
    private SwigDelegateDomainmodel_Curve11_15 swigDelegate15;
    private SwigDelegateDomainmodel_Curve11_16 swigDelegate16;
    private SwigDelegateDomainmodel_Curve11_17 swigDelegate17;
    private SwigDelegateDomainmodel_Curve11_18 swigDelegate18;
    private SwigDelegateDomainmodel_Curve11_19 swigDelegate19;
    private SwigDelegateDomainmodel_Curve11_20 swigDelegate20;
    private SwigDelegateDomainmodel_Curve11_21 swigDelegate21;
    private SwigDelegateDomainmodel_Curve11_22 swigDelegate22;
    private SwigDelegateDomainmodel_Curve11_23 swigDelegate23;
    private SwigDelegateDomainmodel_Curve11_24 swigDelegate24;
    private SwigDelegateDomainmodel_Curve11_25 swigDelegate25;
    private SwigDelegateDomainmodel_Curve11_26 swigDelegate26;
    private SwigDelegateDomainmodel_Curve11_27 swigDelegate27;
    private SwigDelegateDomainmodel_Curve11_28 swigDelegate28;
    
  /// <summary>
  /// Each array is the exact parameter list used to find one overridable method by reflection. The
  /// index matches the delegate slot, so for example 22 and 23 separate the string and
  /// attribute-object forms of putAttr.
  /// </summary>
  static private global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
    private object locker = new object(); 
  /// <summary>
  /// Native-facing signatures for the callbacks: objects travel as IntPtr, and enums travel as int
  /// or uint, as in slots 3, 9, 10 and 25.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_1();
  public delegate void SwigDelegateDomainmodel_Curve11_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Curve11_3();
  public delegate bool SwigDelegateDomainmodel_Curve11_4();
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_5();
  public delegate void SwigDelegateDomainmodel_Curve11_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_7();
  public delegate void SwigDelegateDomainmodel_Curve11_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Curve11_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Curve11_10();
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_11();
  public delegate bool SwigDelegateDomainmodel_Curve11_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Curve11_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Curve11_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Curve11_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_16();
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Curve11_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Curve11_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Curve11_20();
  public delegate void SwigDelegateDomainmodel_Curve11_21();
  public delegate bool SwigDelegateDomainmodel_Curve11_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Curve11_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Curve11_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Curve11_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Curve11_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Curve11_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Curve11_28();
}

}
