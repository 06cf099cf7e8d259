/*
 * Wraps a native datum-feature domain object for managed code, forwarding each public call through
 * DOMAINMODEL_GlobalsPINVOKE and rethrowing any native error recorded during that call. The class
 * also works in the other direction. A managed subclass that overrides a virtual such as queryX,
 * getAttr or putAttr gets its override called from native code, through delegates that
 * SwigDirectorConnect registers when an instance is built with the parameterless constructor.
 * SwigDerivedClassHasMethod drives both directions: it decides which delegates are registered and
 * which native entry point each wrapper calls. The object keeps its own native handle alongside
 * the one held by the base class, and both are released in Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Each instance is a managed proxy for one native object. Its identity on the native side is the
/// pointer kept in swigCPtr, not the managed reference.
/// </summary>
public class Domainmodel_DatumFeature : Domainmodel_ShapeElement {
  /// <summary>
  /// Pointer to the native object typed as this class. The base class gets the upcast pointer
  /// instead, so the two handles can differ in value while naming the same object. It is cleared to
  /// IntPtr.Zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public  Domainmodel_DatumFeature(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DatumFeature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two threads cannot both delete the same native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      // A zero handle means this level was already disposed; the native delete is skipped, but the
      // base still gets its turn below.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second Dispose, even one
          // reached through base.Dispose, never deletes the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumFeature(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so later calls through this
        // wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always called, whether or not this level had anything to release, so the base class can
      // clear its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance, so it
  /// can be used before any object exists, for example as the protocolClass argument of queryX on
  /// another object.
  /// </summary>
  public static Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_desc(), false, true);
    // The native call records an error instead of throwing across the boundary; this check turns
    // it into a managed exception right after the call, before the possibly invalid result is
    // returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the native virtual is routed to that override through
  /// the delegate registered in SwigDirectorConnect. If the override calls base.isA(), this method
  /// therefore calls the explicit entry point, which runs the native class's own implementation and
  /// avoids looping back into the override.
  /// </summary>
  public  override Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Example: for a subclass that declares its own isA(), SwigDerivedClassHasMethod returns true
    // and the ...SwigExplicit... function is called. For a plain Domainmodel_DatumFeature it
    // returns false and the ordinary virtual entry point is used.
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_isASwigExplicitDomainmodel_DatumFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA, keyed on the one-parameter signature held
  /// in swigMethodTypes0. The protocolClass wrapper is converted to its native handle; a null
  /// argument becomes a zero handle.
  /// </summary>
  public  override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_queryXSwigExplicitDomainmodel_DatumFeature(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that hands the given entity definition to the native side for this type's setup.
  /// Nothing is returned, so any failure shows up only as the pending exception thrown on the next
  /// line.
  /// </summary>
  public static void initEntity(Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object associated with the given model and wraps it. Unlike desc and isA,
  /// it passes true as the second GetRXObject flag.
  /// </summary>
  public static Domainmodel_DatumFeature createObject(Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DatumFeature ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object reference into this type on the native side. The result comes back
  /// through GetRXObject, so how a non-matching input is reported depends on the native cast
  /// function and that helper.
  /// </summary>
  public static Domainmodel_DatumFeature cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DatumFeature ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the OfDatum reference as an object id. A new OdDAIObjectId wrapper is built around the
  /// returned pointer each time, with false as its second constructor argument.
  /// </summary>
  public Sdai.sdai.OdDAIObjectId getOfDatum() {
    Sdai.sdai.OdDAIObjectId ret = new Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_getOfDatum(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the OfDatum reference. It pairs with getOfDatum above and has no
  /// explicit-dispatch branch, because it is not one of the overridable members.
  /// </summary>
  public void setOfDatum(Sdai.sdai.OdDAIObjectId OfDatum) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_setOfDatum(swigCPtr, Sdai.sdai.OdDAIObjectId.getCPtr(OfDatum));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  override Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like the other accessors here, this checks for a pending native exception after the call, so
    // an error raised by native getAttr is rethrown at this point.
    Kernel.TD_RootIntegrated.OdRxValue ret = new Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_getAttrSwigExplicitDomainmodel_DatumFeature(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch pattern as isA, using the empty signature in swigMethodTypes16. An override of
  /// getInstanceType that calls the base version reaches the native class's own implementation.
  /// </summary>
  public  override Sdai.sdai.OdDAI_Entity getInstanceType() {
    Sdai.sdai.OdDAI_Entity ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_getInstanceTypeSwigExplicitDomainmodel_DatumFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload check uses the string-plus-OdRxValue signature in swigMethodTypes22. An override
  /// that takes an OdDAI_ExplicitAttribute instead, matching swigMethodTypes23, does not affect
  /// which entry point this overload calls.
  /// </summary>
  public  override bool putAttr(string explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_putAttrSwigExplicitDomainmodel_DatumFeature(swigCPtr, explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_putAttr(swigCPtr, explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named overload of testAttr is wrapped here, and it is matched against
  /// swigMethodTypes18. The attribute-object overload is reached from native code through
  /// SwigDirectorMethodtestAttr__SWIG_1.
  /// </summary>
  public  override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_testAttrSwigExplicitDomainmodel_DatumFeature(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method has no return value, so it uses an if/else instead of a conditional expression.
  /// The explicit-or-virtual choice is the same as in the methods above.
  /// </summary>
  public  override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_unsetAttrSwigExplicitDomainmodel_DatumFeature(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and returns the native class name for it. Because it
  /// is static, it can be called before any managed wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless native factory; otherwise it is identical to createObject(model), including
  /// the true ownership flag passed to GetRXObject.
  /// </summary>
  public static Domainmodel_DatumFeature createObject() {
    Domainmodel_DatumFeature ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor first creates an owned native object and stores its handle. That order
  /// matters: SwigDirectorConnect below needs swigCPtr already set in order to register callbacks
  /// on the right object.
  /// </summary>
  public Domainmodel_DatumFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumFeature(), true) {
    // Checked before any callbacks are connected, so a failed native construction throws without
    // leaving a half-connected director.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Objects built through the (IntPtr, bool) constructor skip this call, so native virtual calls
    // on them never reach managed overrides. Only objects built here get callbacks.
    SwigDirectorConnect ();
    // Passes this instance to DelegateHolder right after the delegates are created, so that code
    // can hold them for as long as native code may call through them.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each overridable native virtual, 29 in total, but only for those the
  /// runtime type actually overrides. The rest stay null, and for those the native side presumably
  /// keeps its own implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the type array with the same index as the delegate field it fills, so the
    // signature checked and the callback registered always belong to the same overload.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DatumFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DatumFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DatumFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DatumFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DatumFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DatumFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DatumFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DatumFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DatumFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DatumFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DatumFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DatumFeature_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one taking a name string and one taking an entity
    // definition. They are checked separately through swigMethodTypes12 and 13, so a subclass may
    // override one without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DatumFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DatumFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DatumFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DatumFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DatumFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DatumFeature_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DatumFeature_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an OdDAI_Attribute, matching swigMethodTypes19, and is
    // registered independently of the string overload.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DatumFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DatumFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DatumFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DatumFeature_22(SwigDirectorMethodputAttr);
    // The second putAttr overload takes an OdDAI_ExplicitAttribute and a value, matching
    // swigMethodTypes23, and has its own delegate slot.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DatumFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DatumFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DatumFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DatumFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DatumFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DatumFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates in index order, nulls included; the native connect function pairs
    // them with its virtuals by position. The delegates are also kept in instance fields so the
    // garbage collector cannot reclaim them while native code holds function pointers to them.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method on the runtime type by name and exact parameter types, including
  /// non-public ones. This runs on every wrapper call that uses it, not just at construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the matching method is declared in a class derived from
    // Domainmodel_DatumFeature. A method found on this class or one of its bases gives false, so
    // plain instances always take the ordinary native path.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumFeature));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code with a raw protocol-class pointer. It wraps the pointer, dispatches to
  /// the virtual queryX (which may be a managed override), and returns the result's native handle.
  /// A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of whatever isA reports. For a subclass override, that is the
  /// descriptor the override chose.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not propagate into native code. Each catch hands the error to a
  /// DOMAINMODEL_Globals helper so it is raised on the native side instead, and the method then
  /// returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other managed exception reaches native code only as its ToString() text, so its type
      // is not carried across.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type comes back as an enum and is cast to int for the native side. The call goes
  /// through an OdGiDrawable cast of this object.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must produce a return value. So after reporting the error
  /// to the native side, each catch rethrows the exception, leaving no path that falls through
  /// without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      Kernel.TD_RootIntegrated.OdDbStub ret = ((Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
      return Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The native error is raised first, then the managed exception is rethrown.
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The native cache pointer is wrapped before being handed to setGsNode. Errors are converted in
  /// the same way as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the current cache node; a null node becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's native handle, with the call going through an OdDAI_OdDAIObjectSDAI
  /// cast of this object. Unlike the methods with catch blocks, an exception here is not converted.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return Sdai.sdai.OdDAI_Model.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload wraps the native pointer before the check; the string overload
  /// above passes the name through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return Sdai.sdai.OdDAI_Entity.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the native handle of the value produced by getAttr, which may be an override. It
  /// converts and rethrows errors in the same way as SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other wrapped arguments in this class, the attribute pointer is passed to
  /// GetRXObject with true as the second flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts with no arguments, so the override, if any, runs.
  /// Errors are converted as in the other void callbacks, and the method then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue before calling putAttr. The boolean
  /// result goes back to native code unchanged, and there are no catch blocks here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Resolves the explicit-attribute pointer through GetRXObject, which selects the putAttr
  /// overload that takes an OdDAI_ExplicitAttribute rather than the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side; any value, not only -1, 0 or 1,
  /// passes through unchanged.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the other instance wrapped as an OdDAI_ApplicationInstance and returns
  /// copyFromEarlyImpl's boolean result. Unlike copyFromLateImpl, it has no error conversion.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the native handle of the dynamic-attribute key collection, converting and rethrowing
  /// errors in the same way as SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private global::System.Object locker = new global::System.Object();
  /// <summary>
  /// Each array holds the exact parameter types of one overridable method. Index n pairs with
  /// swigDelegaten and SwigDelegateDomainmodel_DatumFeature_n, so adding or reordering an entry has
  /// to be done in all three places and in the native connect call.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Stay null for methods the runtime type does not override. They are kept as fields so the
  /// delegates outlive the constructor while native code can still call them.
  /// </summary>
  private SwigDelegateDomainmodel_DatumFeature_0 swigDelegate0;
  private SwigDelegateDomainmodel_DatumFeature_1 swigDelegate1;
  private SwigDelegateDomainmodel_DatumFeature_2 swigDelegate2;
  private SwigDelegateDomainmodel_DatumFeature_3 swigDelegate3;
  private SwigDelegateDomainmodel_DatumFeature_4 swigDelegate4;
  private SwigDelegateDomainmodel_DatumFeature_5 swigDelegate5;
  private SwigDelegateDomainmodel_DatumFeature_6 swigDelegate6;
  private SwigDelegateDomainmodel_DatumFeature_7 swigDelegate7;
  private SwigDelegateDomainmodel_DatumFeature_8 swigDelegate8;
  private SwigDelegateDomainmodel_DatumFeature_9 swigDelegate9;
  private SwigDelegateDomainmodel_DatumFeature_10 swigDelegate10;
  private SwigDelegateDomainmodel_DatumFeature_11 swigDelegate11;
  private SwigDelegateDomainmodel_DatumFeature_12 swigDelegate12;
  private SwigDelegateDomainmodel_DatumFeature_13 swigDelegate13;
  private SwigDelegateDomainmodel_DatumFeature_14 swigDelegate14;
  private SwigDelegateDomainmodel_DatumFeature_15 swigDelegate15;
  private SwigDelegateDomainmodel_DatumFeature_16 swigDelegate16;
  private SwigDelegateDomainmodel_DatumFeature_17 swigDelegate17;
  private SwigDelegateDomainmodel_DatumFeature_18 swigDelegate18;
  private SwigDelegateDomainmodel_DatumFeature_19 swigDelegate19;
  private SwigDelegateDomainmodel_DatumFeature_20 swigDelegate20;
  private SwigDelegateDomainmodel_DatumFeature_21 swigDelegate21;
  private SwigDelegateDomainmodel_DatumFeature_22 swigDelegate22;
  private SwigDelegateDomainmodel_DatumFeature_23 swigDelegate23;
  private SwigDelegateDomainmodel_DatumFeature_24 swigDelegate24;
  private SwigDelegateDomainmodel_DatumFeature_25 swigDelegate25;
  private SwigDelegateDomainmodel_DatumFeature_26 swigDelegate26;
  private SwigDelegateDomainmodel_DatumFeature_27 swigDelegate27;
  private SwigDelegateDomainmodel_DatumFeature_28 swigDelegate28;

  /// <summary>
  /// The signatures use native-friendly types: wrapper objects become IntPtr and enums become int.
  /// Each matches the SwigDirectorMethod function assigned to it in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_1();
  public delegate void SwigDelegateDomainmodel_DatumFeature_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DatumFeature_3();
  public delegate bool SwigDelegateDomainmodel_DatumFeature_4();
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_5();
  public delegate void SwigDelegateDomainmodel_DatumFeature_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_7();
  public delegate void SwigDelegateDomainmodel_DatumFeature_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DatumFeature_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DatumFeature_10();
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_11();
  public delegate bool SwigDelegateDomainmodel_DatumFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_16();
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DatumFeature_20();
  public delegate void SwigDelegateDomainmodel_DatumFeature_21();
  public delegate bool SwigDelegateDomainmodel_DatumFeature_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DatumFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DatumFeature_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DatumFeature_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DatumFeature_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DatumFeature_28();

}

}
