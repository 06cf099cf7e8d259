/*
 * Exposes a native domain-model instance to managed code: attribute access by name, the
 * classified-as, same-as and views id sets, the inverse version-of id, and creation and casting.
 * Each method passes the stored native pointer to an exported function in
 * DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * side recorded during that call. Calls can also run the other way. The public parameterless
 * constructor runs SwigDirectorConnect, which registers one delegate for each virtual method a
 * managed subclass overrides, so native callers reach that override. Virtual wrappers ask
 * SwigDerivedClassHasMethod on every call whether to use the plain or the explicit native entry
 * point, and Dispose deletes the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/**
    <remarks>
      <para>Corresponding C++ library: DOMAINMODEL</para>
      <para>Examples:</para>
    </remarks> 
*/
#pragma warning disable 1591

public class Domainmodel_IndividualPartVersion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed for this class, kept apart from the upcast pointer given to the base.
  /// HandleRef ties it to this wrapper, so the wrapper cannot be collected while a native call that
  /// uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the upcast
  /// function, while swigCPtr keeps the original, so functions declared here and functions declared
  /// in the base each get the pointer form they expect. cMemoryOwn goes to the base, and Dispose
  /// deletes the native object only while the inherited swigCMemOwn flag is set.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IndividualPartVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used to pass obj to native functions. A null obj gives a handle of
  /// IntPtr.Zero instead of throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IndividualPartVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object while holding a lock on this instance, so concurrent Dispose calls
  /// run one at a time. The owner flag is cleared before the delete and swigCPtr is zeroed
  /// afterwards, so a second Dispose skips the whole block. base.Dispose still runs on every call,
  /// repeats included, and it always sees the flag already cleared.
  /// </summary>
  protected override void Dispose (bool disposing)
  {
    lock (this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper, for example one built with cMemoryOwn false, only drops its
        // pointer, and the native object is left to whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualPartVersion(swigCPtr);
        }
        // The pointer is zeroed whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a null pointer and not an address that may no longer be valid.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance. isA, by
  /// contrast, reports the runtime class of one particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_desc(), false, true);
    // Native errors are not thrown across the P/Invoke call. They are left pending and rethrown
    // here once the call has returned. The same check follows most native calls in this class, and
    // without it an error would go unnoticed until some later, unrelated check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point on every call. If a managed subclass declares its own isA, the
  /// explicit entry point is used, so a base.isA() call from inside that override runs this class's
  /// native implementation. Otherwise the call would be dispatched back into the override through
  /// the delegate registered in SwigDirectorConnect. With no subclass override, the ordinary
  /// virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_isASwigExplicitDomainmodel_IndividualPartVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same plain-or-explicit choice as isA. swigMethodTypes0 holds the single OdRxClass
  /// parameter, so only an override with exactly that signature selects the explicit path.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_queryXSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the entity definition to the native initialisation for this type. No instance or
  /// model is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through the native factory for the given model and returns it as a
  /// wrapper of this type. The parameterless createObject further down does the same without a
  /// model.
  /// </summary>
  public static Domainmodel_IndividualPartVersion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_IndividualPartVersion ret = Helpers.GetRXObject<Domainmodel_IndividualPartVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whether pObj really is of this type is decided by the native cast function. This method only
  /// wraps whatever pointer that function returns.
  /// </summary>
  public static Domainmodel_IndividualPartVersion cast(OdRxObject pObj) {
    Domainmodel_IndividualPartVersion ret = Helpers.GetRXObject<Domainmodel_IndividualPartVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select value is wrapped with ownership true, so the returned wrapper, not this instance,
  /// is responsible for freeing that native value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Id: the returned select wrapper frees its own native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection supplied by the caller instead of returning a new one. Only the raw pointer
  /// of ClassifiedAs is passed, so the caller keeps ownership and reads the ids from its own object
  /// after the call.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set wrapped with ownership false, so disposing the returned wrapper does not free
  /// the native set. Use getClassifiedAs when the ids should end up in a collection the caller
  /// controls.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same caller-filled pattern as getClassifiedAs, for the same-as ids.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning set wrapper, like classifiedAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Same caller-filled pattern as getClassifiedAs, for the view ids.
  /// </summary>
  public void getViews(QUALENIX.Sdai.sdai.OdDAIObjectIds Views) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getViews(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning set wrapper, like classifiedAs.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_views(swigCPtr), false);
  }

  /// <summary>
  /// Returns a single id wrapped with ownership true, so the returned object is responsible for its
  /// native value.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getInvVersionOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper and connects it for callbacks, and the
  /// order of steps matters. this(...) must have set swigCPtr first, because SwigDirectorConnect
  /// passes it to the native connect call. The pending check comes next, so a failed native
  /// construction throws before any delegates are registered against it.
  /// </summary>
  public Domainmodel_IndividualPartVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualPartVersion(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect because that method is what fills the delegate fields that
    // this instance carries.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, using the same plain-or-explicit choice as isA. The OdRxValue is
  /// wrapped with ownership false, so disposing it leaves the native value untouched.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getAttrSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type. The override test uses
  /// swigMethodTypes16, which is empty, so only a parameterless override counts.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getInstanceTypeSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the explicit attribute named explicitAttrName and returns the native result. Only the
  /// string overload is overridden in this class. The OdDAI_ExplicitAttribute overload reaches
  /// managed code only through swigDelegate23, when a subclass overrides it.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_putAttrSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch choice. No result is returned, and errors arrive only as the
  /// pending exception.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_setInverseCounterPartsSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native answer for explicitAttrName, with the override test made against the string
  /// signature in swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_testAttrSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute. An override is detected through swigMethodTypes24, which has a
  /// single string parameter.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_unsetAttrSwigExplicitDomainmodel_IndividualPartVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and works from a raw pointer, so it can name an object's native class without a managed
  /// wrapper for that object.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. The result is wrapped the same way as in createObject(model).
  /// </summary>
  public static Domainmodel_IndividualPartVersion createObject() {
    Domainmodel_IndividualPartVersion ret = Helpers.GetRXObject<Domainmodel_IndividualPartVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  // Director my functions
  private void SwigDirectorConnect() {
    // Builds a delegate only for the virtual methods a managed subclass overrides. Each is matched
    // by name and by the exact parameter types in the swigMethodTypes array with the same index,
    // and the other delegate fields stay null. For an instance of this exact class every test is
    // false, so every argument to the connect call is null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IndividualPartVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IndividualPartVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IndividualPartVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IndividualPartVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IndividualPartVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IndividualPartVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IndividualPartVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IndividualPartVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IndividualPartVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IndividualPartVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IndividualPartVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IndividualPartVersion_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). A subclass that overrides only the string form sets
    // swigDelegate12 and leaves swigDelegate13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IndividualPartVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IndividualPartVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IndividualPartVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IndividualPartVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IndividualPartVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IndividualPartVersion_17(SwigDirectorMethodgetAttr);
    // testAttr is split the same way: swigMethodTypes18 for the name form and swigMethodTypes19
    // for the OdDAI_Attribute form. putAttr below is split likewise with 22 and 23.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IndividualPartVersion_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IndividualPartVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IndividualPartVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IndividualPartVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IndividualPartVersion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IndividualPartVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IndividualPartVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IndividualPartVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IndividualPartVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IndividualPartVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IndividualPartVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Arguments must stay in delegate index order because the native side receives them by
    // position. The fields also keep the delegates reachable for as long as this wrapper lives,
    // which function pointers marshaled from delegates require.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Uses reflection on the runtime type to find the instance method, public or not, with exactly
  /// this name and these parameter types, and reports whether it is declared in a class below this
  /// one. Example: for a subclass overriding isA, GetMethod("isA", no types) finds the subclass
  /// method, DeclaringType is that subclass and the result is true. For a plain instance of this
  /// class the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so methods declared in this class or its
    // ancestors never count as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualPartVersion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code only when a subclass overrides queryX. The incoming pointer is wrapped,
  /// the virtual queryX runs the override, and the raw handle of the result goes back to the
  /// caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class the override reports, for native code calling isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception so that none propagates through native frames.
  /// Known error kinds are checked most specific first and handed to throw_native_OdError, and any
  /// other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the int return type of
  /// SwigDelegateDomainmodel_IndividualPartVersion_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a pointer put the try inside a lambda returning IntPtr. After forwarding
  /// the error, each catch rethrows, which gives every path through the lambda an exit, because the
  /// compiler does not know the forwarding call leaves the method.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef tmpResult = OdDbStub.getCPtr(id());
        return tmpResult.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// Same forwarding as SwigDirectorMethodcopyFrom, here for the cache pointer passed in by native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache the override reports, with no exception handling around
  /// the call.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport drawing pointer and forwards errors the same way as
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flag word from the override is returned as a uint without conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Each overload of isInstanceOf and isKindOf has its own callback, so native code reaches
  /// whichever form the subclass overrides.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Passes the override's entity definition back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as SwigDirectorMethodid, returning the handle of the attribute
  /// value the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef tmpResult = OdRxValue.getCPtr(getAttr(attrName));
        return tmpResult.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute definition and calls the OdDAI_Attribute overload of testAttr, which
  /// swigMethodTypes19 selected when the delegate was made.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards errors from the override in the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Only reachable when a subclass overrides resetInverseCounterParts, because swigDelegate21 is
  /// set only in that case.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so disposing that wrapper inside the override does
  /// not free the native value owned by the caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Entry for the OdDAI_ExplicitAttribute overload of putAttr. The value is wrapped without
  /// ownership, as in the string form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and forwards errors like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool from the override is returned directly, without the exception handling the void
  /// callbacks use.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as SwigDirectorMethodid, returning the handle of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef tmpResult = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return tmpResult.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  // Director method types
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// The parameter types are matched exactly, so an empty array selects only the parameterless
  /// method of that name, such as isA here, and ignores any overload that takes parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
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
  /// <summary>
  /// Types are listed in declaration order. The two putAttr arrays differ only in their first type,
  /// and that difference is what separates swigDelegate22 from swigDelegate23.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  // Director delegates
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_0(global::System.IntPtr protocolClass);
  /// <summary>
  /// Signatures as seen from native code: objects travel as IntPtr and names as string, and each
  /// SwigDirectorMethod converts between these and managed wrappers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_1();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_IndividualPartVersion_3();
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_5();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_7();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_IndividualPartVersion_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_IndividualPartVersion_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_11();
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_20();
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_21();
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_IndividualPartVersion_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_IndividualPartVersion_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_IndividualPartVersion_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_IndividualPartVersion_28();

  /// <summary>
  /// These stay null for methods not overridden. When set, they hold the delegate for the lifetime
  /// of this wrapper, and they are passed by index to the native connect call.
  /// </summary>
  SwigDelegateDomainmodel_IndividualPartVersion_0 swigDelegate0;
  SwigDelegateDomainmodel_IndividualPartVersion_1 swigDelegate1;
  SwigDelegateDomainmodel_IndividualPartVersion_2 swigDelegate2;
  SwigDelegateDomainmodel_IndividualPartVersion_3 swigDelegate3;
  SwigDelegateDomainmodel_IndividualPartVersion_4 swigDelegate4;
  SwigDelegateDomainmodel_IndividualPartVersion_5 swigDelegate5;
  SwigDelegateDomainmodel_IndividualPartVersion_6 swigDelegate6;
  SwigDelegateDomainmodel_IndividualPartVersion_7 swigDelegate7;
  SwigDelegateDomainmodel_IndividualPartVersion_8 swigDelegate8;
  SwigDelegateDomainmodel_IndividualPartVersion_9 swigDelegate9;
  SwigDelegateDomainmodel_IndividualPartVersion_10 swigDelegate10;
  SwigDelegateDomainmodel_IndividualPartVersion_11 swigDelegate11;
  SwigDelegateDomainmodel_IndividualPartVersion_12 swigDelegate12;
  SwigDelegateDomainmodel_IndividualPartVersion_13 swigDelegate13;
  SwigDelegateDomainmodel_IndividualPartVersion_14 swigDelegate14;
  SwigDelegateDomainmodel_IndividualPartVersion_15 swigDelegate15;
  SwigDelegateDomainmodel_IndividualPartVersion_16 swigDelegate16;
  SwigDelegateDomainmodel_IndividualPartVersion_17 swigDelegate17;
  SwigDelegateDomainmodel_IndividualPartVersion_18 swigDelegate18;
  SwigDelegateDomainmodel_IndividualPartVersion_19 swigDelegate19;
  SwigDelegateDomainmodel_IndividualPartVersion_20 swigDelegate20;
  SwigDelegateDomainmodel_IndividualPartVersion_21 swigDelegate21;
  SwigDelegateDomainmodel_IndividualPartVersion_22 swigDelegate22;
  SwigDelegateDomainmodel_IndividualPartVersion_23 swigDelegate23;
  SwigDelegateDomainmodel_IndividualPartVersion_24 swigDelegate24;
  SwigDelegateDomainmodel_IndividualPartVersion_25 swigDelegate25;
  SwigDelegateDomainmodel_IndividualPartVersion_26 swigDelegate26;
  SwigDelegateDomainmodel_IndividualPartVersion_27 swigDelegate27;
  SwigDelegateDomainmodel_IndividualPartVersion_28 swigDelegate28;
}
#pragma warning restore 1591
}
