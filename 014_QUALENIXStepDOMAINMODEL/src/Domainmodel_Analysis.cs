/*
 * Wraps a native analysis instance for managed code. Each call passes the native handle through
 * DOMAINMODEL_GlobalsPINVOKE and then throws any exception the native side left pending.
 * Overridable methods call an "explicit" native entry point when a managed subclass overrides
 * them, and the ordinary virtual one otherwise. The parameterless constructor creates an owned
 * native object, builds a delegate for each method a subclass overrides and registers them all
 * with native code, so native virtual calls can reach managed overrides. Reflection against the
 * static Type arrays decides which overrides exist, and Dispose deletes the native object at most
 * once and only when it is owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Domainmodel_Analysis : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this exact type, while the base wrapper gets the upcast
  /// pointer. HandleRef ties it to this wrapper so the wrapper stays reachable during a native
  /// call; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields stay referenced by this object so the garbage collector cannot reclaim
  /// callbacks whose function pointers native code holds. A field stays null when the subclass does
  /// not override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_Analysis_0 swigDelegate0;
  private SwigDelegateDomainmodel_Analysis_1 swigDelegate1;
  private SwigDelegateDomainmodel_Analysis_2 swigDelegate2;
  private SwigDelegateDomainmodel_Analysis_3 swigDelegate3;
  private SwigDelegateDomainmodel_Analysis_4 swigDelegate4;
  private SwigDelegateDomainmodel_Analysis_5 swigDelegate5;
  private SwigDelegateDomainmodel_Analysis_6 swigDelegate6;
  private SwigDelegateDomainmodel_Analysis_7 swigDelegate7;
  private SwigDelegateDomainmodel_Analysis_8 swigDelegate8;
  private SwigDelegateDomainmodel_Analysis_9 swigDelegate9;
  private SwigDelegateDomainmodel_Analysis_10 swigDelegate10;
  private SwigDelegateDomainmodel_Analysis_11 swigDelegate11;
  private SwigDelegateDomainmodel_Analysis_12 swigDelegate12;
  private SwigDelegateDomainmodel_Analysis_13 swigDelegate13;
  private SwigDelegateDomainmodel_Analysis_14 swigDelegate14;
  private SwigDelegateDomainmodel_Analysis_15 swigDelegate15;
  private SwigDelegateDomainmodel_Analysis_16 swigDelegate16;
  private SwigDelegateDomainmodel_Analysis_17 swigDelegate17;
  private SwigDelegateDomainmodel_Analysis_18 swigDelegate18;
  private SwigDelegateDomainmodel_Analysis_19 swigDelegate19;
  private SwigDelegateDomainmodel_Analysis_20 swigDelegate20;
  private SwigDelegateDomainmodel_Analysis_21 swigDelegate21;
  private SwigDelegateDomainmodel_Analysis_22 swigDelegate22;
  private SwigDelegateDomainmodel_Analysis_23 swigDelegate23;
  private SwigDelegateDomainmodel_Analysis_24 swigDelegate24;
  private SwigDelegateDomainmodel_Analysis_25 swigDelegate25;
  private SwigDelegateDomainmodel_Analysis_26 swigDelegate26;
  private SwigDelegateDomainmodel_Analysis_27 swigDelegate27;
  private SwigDelegateDomainmodel_Analysis_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer from the Upcast call rather than cPtr itself, so it
  /// addresses its own part of the native object. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Analysis(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Analysis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls. The ownership flag is cleared before the
  /// delete, so a second call never deletes twice. The handle is zeroed even for a non-owning
  /// wrapper: for example, a wrapper built with cMemoryOwn false skips the delete, but its handle
  /// still becomes zero. The base class then disposes its own view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Analysis(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor, wrapped with the flag false like the other
  /// descriptor and object returns in this class.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_desc(), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes1 is empty, so the reflection check matches only a parameterless isA. When a
  /// subclass overrides isA and calls back into this base method, the explicit entry point runs the
  /// native implementation directly instead of dispatching virtually back into the managed
  /// override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_isASwigExplicitDomainmodel_Analysis(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_isA(swigCPtr)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as whatever OdRxClass.getCPtr yields for null. The
  /// choice between explicit and virtual entry points follows the same rule as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_queryXSwigExplicitDomainmodel_Analysis(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it only forwards the entity definition's pointer to native
  /// initialization, then surfaces any pending native error.
  /// </summary>
  new public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance inside the given model and wraps the returned pointer through
  /// Helpers.GetRXObject. The model is passed only as a handle, so a null model becomes a null
  /// pointer.
  /// </summary>
  new public static Domainmodel_Analysis createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Analysis ret = Helpers.GetRXObject<Domainmodel_Analysis>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands pObj's native pointer to the native cast and wraps whatever pointer comes back as this
  /// type.
  /// </summary>
  public static Domainmodel_Analysis cast(OdRxObject pObj) {
    Domainmodel_Analysis ret = Helpers.GetRXObject<Domainmodel_Analysis>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_cast(OdRxObject.getCPtr(pObj)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select wrapper is built with ownership true, so disposing it frees the native value it
  /// received. This differs from the non-owning sets returned by classifiedAs, sameAs and versions.
  /// </summary>
  new public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as Id: the caller's Domainmodel_DescriptorSelect owns and frees its native
  /// object.
  /// </summary>
  new public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of the caller's collection is passed, not a HandleRef, so the caller must
  /// keep ClassifiedAs reachable until the call returns. Because the method returns nothing,
  /// results reach the caller only through that collection.
  /// </summary>
  new public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set is wrapped as non-owning, so disposing it leaves the native data in place. sameAs and
  /// versions behave the same way.
  /// </summary>
  new public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection in the same way as getClassifiedAs, with the same rule that the
  /// collection stays alive for the call.
  /// </summary>
  new public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  new public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same pattern as getSameAs, for the versions collection.
  /// </summary>
  new public void getVersions(QUALENIX.Sdai.sdai.OdDAIObjectIds Versions) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getVersions(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Versions).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  new public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId versions() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_versions(swigCPtr), false);
    return ret;
  }

    /// <summary>
    /// The order of steps matters. The native object is created owned, and the pending check runs
    /// before anything else so a failed native construction throws before delegates are built.
    /// Connecting callbacks needs swigCPtr, which the chained constructor has already set.
    /// </summary>
    public Domainmodel_Analysis() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Analysis(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
	// Runs after SwigDirectorConnect, so the delegate fields are already filled when
	// DelegateHolder receives this wrapper.
	DelegateHolder.OnHoldSwigDirectorDelegates(this);
	MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value is non-owning.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // swigMethodTypes17 holds only string, so the override check matches the getAttr(string)
    // overload and no other getAttr signature. The string is marshalled directly to native code.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getAttrSwigExplicitDomainmodel_Analysis(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned entity definition is wrapped with the flag false, like the other descriptor-style
  /// returns.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getInstanceTypeSwigExplicitDomainmodel_Analysis(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getInstanceType(swigCPtr)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 is (string, OdRxValue), which keeps this check apart from the putAttr
  /// overload that takes an explicit attribute (swigMethodTypes23). val goes across as a handle, so
  /// a null value becomes whatever OdRxValue.getCPtr produces for null. The native bool result is
  /// returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_putAttrSwigExplicitDomainmodel_Analysis(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void overridable. It chooses the explicit or virtual native call with an if/else because there
  /// is no result to pick between.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_setInverseCounterPartsSwigExplicitDomainmodel_Analysis(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matches only the string overload through swigMethodTypes18. The attribute-object overload has
  /// its own type array, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_testAttrSwigExplicitDomainmodel_Analysis(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same if/else dispatch as setInverseCounterParts, keyed by name through swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_unsetAttrSwigExplicitDomainmodel_Analysis(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so it can name the native class of an object
  /// before any managed wrapper exists for it.
  /// </summary>
  new protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createObject(model) but without a model, using the other native overload.
  /// </summary>
  new public static Domainmodel_Analysis createObject() {
    Domainmodel_Analysis ret = Helpers.GetRXObject<Domainmodel_Analysis>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_createObject__SWIG_1());
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate per overridable native virtual, but only when the runtime subclass
  /// overrides it. Index N of each delegate type, field, Type array and connect argument must line
  /// up, so adding a method means extending all four at the same position. Overloads such as
  /// isInstanceOf, isKindOf, testAttr and putAttr get separate slots (12/13, 14/15, 18/19, 22/23).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Analysis_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Analysis_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Analysis_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Analysis_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Analysis_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Analysis_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Analysis_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Analysis_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Analysis_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Analysis_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Analysis_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Analysis_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Analysis_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Analysis_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Analysis_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Analysis_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Analysis_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Analysis_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Analysis_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Analysis_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Analysis_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Analysis_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Analysis_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Analysis_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Analysis_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Analysis_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Analysis_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Analysis_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Analysis_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed positionally, including the null ones, so the native side gets a
    // managed callback only for slots a subclass overrides.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Analysis_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among the runtime type's public and
  /// non-public instance methods. It returns true only when the declaring type is a strict subclass
  /// of Domainmodel_Analysis. For example, a plain Domainmodel_Analysis gives Domainmodel_Analysis
  /// as declarer, and IsSubclassOf is false for the same type. A subclass Foo that overrides isA
  /// gives Foo, so the result is true. A subclass that does not override copyFrom reports the
  /// ancestor that declares it, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Analysis));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Native-facing signatures: objects cross as IntPtr, names as string, and enum or flag results
  /// as int or UInt32. The suffix number is the slot index shared with swigMethodTypes and the
  /// connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_1();
  public delegate void SwigDelegateDomainmodel_Analysis_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Analysis_3();
  public delegate bool SwigDelegateDomainmodel_Analysis_4();
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_5();
  public delegate void SwigDelegateDomainmodel_Analysis_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_7();
  public delegate void SwigDelegateDomainmodel_Analysis_8(IntPtr arg0);
  public delegate UInt32 SwigDelegateDomainmodel_Analysis_9(IntPtr vd);
  public delegate UInt32 SwigDelegateDomainmodel_Analysis_10();
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_11();
  public delegate bool SwigDelegateDomainmodel_Analysis_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Analysis_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Analysis_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Analysis_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_16();
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Analysis_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Analysis_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Analysis_20();
  public delegate void SwigDelegateDomainmodel_Analysis_21();
  public delegate bool SwigDelegateDomainmodel_Analysis_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Analysis_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Analysis_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Analysis_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Analysis_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Analysis_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Analysis_28();

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer, calls the managed virtual (the
  /// subclass override), and hands back the raw pointer of the result. It has no exception
  /// translation.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor that the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Any exception is passed to the native side instead of escaping into the native caller's
  /// frames. The library error types keep their error object, and any other exception is reduced to
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// The managed enum result is cast to int to match the delegate's native return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Plain pass-through with no exception translation, unlike the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body is a Func lambda because a value-returning callback needs every path to return or
  /// throw. After each exception is reported to the native side, throw e satisfies that rule for
  /// the catch paths.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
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
    }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to the managed override, translating exceptions
  /// in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw pointer of whatever cache the managed gsNode override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same exception translation as setGsNode, for the viewport-draw callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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
  /// The flags result is cast to uint to match the UInt32 native return.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same uint cast as subViewportDrawLogicalFlags, with no argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that the managed override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// By-name overload (slot 12). The by-definition overload below is slot 13, so each reaches a
  /// different managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before calling the managed overload that takes
  /// OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// By-name isKindOf (slot 14), paired with the by-definition form in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition the same way as isInstanceOf's slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition from the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback. The managed value's raw pointer goes back to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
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
    }).Invoke();
  }

  /// <summary>
  /// String overload (slot 18), forwarded directly with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload (slot 19). The pointer is wrapped with the second flag true, unlike
  /// the other callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Exception translation as in copyFrom, so a failing managed override surfaces as a native
  /// error.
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

  /// <summary>
  /// Counterpart of setInverseCounterParts (slot 21), with the same exception handling.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so when the temporary OdRxValue is
  /// disposed it does not delete the native value the caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload (slot 23). It wraps both pointers, the value again without
  /// ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so exceptions are translated to native errors rather than returned.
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
  /// The managed comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and translates any exception from the managed copy into a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the managed bool directly. There is no try block, unlike the void copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape as id and getAttr. It returns the raw pointer of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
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
    }).Invoke();
  }

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod. An empty array
  /// matches only the parameterless overload. Array N pairs with delegate N, which is how overloads
  /// with the same name, such as arrays 12 and 13, are told apart.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  static private Type[] swigMethodTypes1 = new Type[] {  };
  static private Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static private Type[] swigMethodTypes3 = new Type[] {  };
  static private Type[] swigMethodTypes4 = new Type[] {  };
  static private Type[] swigMethodTypes5 = new Type[] {  };
  static private Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static private Type[] swigMethodTypes7 = new Type[] {  };
  static private Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static private Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  static private Type[] swigMethodTypes10 = new Type[] {  };
  static private Type[] swigMethodTypes11 = new Type[] {  };
  static private Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private Type[] swigMethodTypes16 = new Type[] {  };
  static private Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private Type[] swigMethodTypes20 = new Type[] {  };
  static private Type[] swigMethodTypes21 = new Type[] {  };
  static private Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  static private Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  static private Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static private Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes28 = new Type[] {  };

  }

}
