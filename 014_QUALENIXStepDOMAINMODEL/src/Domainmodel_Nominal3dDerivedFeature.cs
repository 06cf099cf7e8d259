/*
 * Wraps a native object in a managed class and forwards almost every call through
 * DOMAINMODEL_GlobalsPINVOKE, turning a pending native exception into a managed throw right after
 * the call. Managed subclasses can override the virtual members. The parameterless constructor
 * runs SwigDirectorConnect, which uses reflection to find each overridden signature and registers
 * a delegate for it with the native object. Native calls to those methods then come back into the
 * private SwigDirectorMethod callbacks, which wrap raw pointers, call the virtual method and
 * return raw handles. The public overridable wrappers pick one of two native entry points
 * depending on whether an override exists, and Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Two views of the same native pointer are kept. The base class receives the pointer after the
/// native upcast to Domainmodel_Nominal3dFeature. swigCPtr keeps the pointer exactly as given, and
/// every native call in this class uses it.
/// </summary>
public class Domainmodel_Nominal3dDerivedFeature : Domainmodel_Nominal3dFeature {
   /// <summary>
   /// Becomes a zero handle after Dispose. getCPtr hands this value out, so a disposed wrapper
   /// passes a null pointer to native code instead of a stale one.
   /// </summary>
   private HandleRef swigCPtr;

   /* hold on to the delegates so the GC doesn't collect them */
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_0 swigDelegate0;
   /// <summary>
   /// Slot N pairs with swigMethodTypesN, with SwigDirectorMethod callback N and with delegate type
   /// _N. A slot stays null when the runtime type does not override the matching signature.
   /// </summary>
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_1 swigDelegate1;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_2 swigDelegate2;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_3 swigDelegate3;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_4 swigDelegate4;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_5 swigDelegate5;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_6 swigDelegate6;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_7 swigDelegate7;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_8 swigDelegate8;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_9 swigDelegate9;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_10 swigDelegate10;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_11 swigDelegate11;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_12 swigDelegate12;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_13 swigDelegate13;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_14 swigDelegate14;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_15 swigDelegate15;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_16 swigDelegate16;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_17 swigDelegate17;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_18 swigDelegate18;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_19 swigDelegate19;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_20 swigDelegate20;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_21 swigDelegate21;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_22 swigDelegate22;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_23 swigDelegate23;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_24 swigDelegate24;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_25 swigDelegate25;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_26 swigDelegate26;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_27 swigDelegate27;
   private SwigDelegateDomainmodel_Nominal3dDerivedFeature_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base constructor runs first
  /// with the upcast pointer, and only then does the body store the unconverted pointer in
  /// swigCPtr. This constructor does not call SwigDirectorConnect, so it never registers callbacks
  /// of its own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Nominal3dDerivedFeature(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Nominal3dDerivedFeature obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native functions receive a null
    // pointer for a null argument.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// native delete. base.Dispose runs on every call, including for a non-owning or already-disposed
  /// wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {

        // The ownership flag is cleared before the delete call, and the handle is zeroed
        // afterwards. A second Dispose therefore finds a zero handle and skips straight to
        // base.Dispose. A non-owning wrapper only drops its handle and leaves the native object
        // alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Nominal3dDerivedFeature(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. The new modifier hides the base class's static desc of the
  /// same name; it does not override it, so the result depends on the compile-time type used to
  /// call it.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_desc(), false, true);
    // A native error raised during the call is stored as pending and thrown here, after the result
    // has already been wrapped, so the caller sees a managed exception and never the half-finished
    // result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit entry point runs this class's native
  /// implementation directly. The ordinary entry point would dispatch back through the registered
  /// callback into the same managed override, which would call itself again. For a plain instance,
  /// no override exists and the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_isASwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice of entry points as isA. swigMethodTypes0 holds the single OdRxClass
  /// parameter type that picks out this overload in the reflection check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_queryXSwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static: the entity definition's handle goes straight to native code, and nothing is
    // returned.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object through the model overload, __SWIG_0, and wraps the returned
  /// pointer. The parameterless createObject further down uses __SWIG_1.
  /// </summary>
  public static Domainmodel_Nominal3dDerivedFeature createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Nominal3dDerivedFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dDerivedFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj and wraps whatever pointer it returns as this type.
  /// </summary>
  public static Domainmodel_Nominal3dDerivedFeature cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Nominal3dDerivedFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dDerivedFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the result reaches the caller only through the collection passed in. The
  /// collection's raw Handle is passed here instead of its HandleRef.
  /// </summary>
  public void getDerivedFrom(QUALENIX.Sdai.sdai.OdDAIObjectIds DerivedFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_getDerivedFrom(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DerivedFrom).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdDAI_SetOfOdDAIObjectId around the native pointer on every call, so two calls
  /// give two separate managed wrappers. The second constructor argument is false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId derivedFrom() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_derivedFrom(swigCPtr), false);
  }

  /// <summary>
  /// Builds a new Domainmodel_Nominal3dDerivedFeatureSelect around the native result on every call,
  /// passing true where derivedFrom passes false.
  /// </summary>
  public Domainmodel_Nominal3dDerivedFeatureSelect RepresentedGeometry() {
    Domainmodel_Nominal3dDerivedFeatureSelect ret = new Domainmodel_Nominal3dDerivedFeatureSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_RepresentedGeometry(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object is created and owned, and its pending exception is
  /// checked before SwigDirectorConnect registers callbacks on swigCPtr. DelegateHolder receives
  /// this instance only after the delegate fields are filled in.
  /// </summary>
  public Domainmodel_Nominal3dDerivedFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Nominal3dDerivedFeature(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The string parameter selects this overload through swigMethodTypes17. The native result is
  /// wrapped in a new OdRxValue with false as the second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName)  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_getAttrSwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Uses the same override test as isA, keyed by the empty array in swigMethodTypes16.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_getInstanceTypeSwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: a subclass that overrides putAttr(string, OdRxValue) makes the check true, so the
  /// explicit entry runs the native implementation. A subclass that overrides only the
  /// OdDAI_ExplicitAttribute overload leaves this check false, because swigMethodTypes22 lists
  /// string and OdRxValue.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val)  {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_putAttrSwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName)  {
    // This is the string overload (swigMethodTypes18). The OdDAI_Attribute overload of testAttr is
    // reached only from native code, through callback 19.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_testAttrSwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName)  {
    // A void method, so the branch selects which native entry runs, and nothing is returned.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_unsetAttrSwigExplicitDomainmodel_Nominal3dDerivedFeature(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer and needs no instance. The new modifier hides the base class's static
  /// of the same name.
  /// </summary>
  protected new static string getRealClassName(nint ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's parameterless createObject, so calling it through this
  /// class returns this wrapper type.
  /// </summary>
  public static new Domainmodel_Nominal3dDerivedFeature createObject() {
    Domainmodel_Nominal3dDerivedFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dDerivedFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Director connect
  private void SwigDirectorConnect() {
    // Each test uses the same reflection check as the public wrappers, so a delegate is built for
    // exactly the signatures the runtime type overrides. For a plain
    // Domainmodel_Nominal3dDerivedFeature, every test is false and all 29 slots stay null.
    if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_0(SwigDirectorMethodqueryX);
    if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_1(SwigDirectorMethodisA);
    if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_2(SwigDirectorMethodcopyFrom);
    if(SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_3(SwigDirectorMethoddrawableType);
    // The drawable members from this slot onward are reached through casts to OdGiDrawable in
    // their callbacks, yet their override checks still run against the runtime type.
    if(SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_4(SwigDirectorMethodisPersistent);
    if(SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_5(SwigDirectorMethodid);
    if(SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_6(SwigDirectorMethodsetGsNode);
    if(SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_7(SwigDirectorMethodgsNode);
    if(SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_8(SwigDirectorMethodsubViewportDraw);
    if(SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if(SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if(SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their type arrays: 12 holds string and 13
    // holds OdDAI_Entity. Each overload gets its own slot, and the same applies to isKindOf,
    // testAttr and putAttr.
    if(SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if(SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if(SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if(SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_16(SwigDirectorMethodgetInstanceType);
    if(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_17(SwigDirectorMethodgetAttr);
    if(SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_18(SwigDirectorMethodtestAttr);
    if(SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if(SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if(SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if(SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_22(SwigDirectorMethodputAttr);
    if(SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if(SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_24(SwigDirectorMethodunsetAttr);
    if(SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if(SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if(SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if(SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Nominal3dDerivedFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in a fixed order, null ones included. A null slot leaves native code
    // on its own implementation for that method, so only overridden methods are routed back into
    // managed code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dDerivedFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by name and by exact parameter types on the
  /// runtime type. The result is true only when the declaring type is a strict subclass, since
  /// IsSubclassOf is false for the same type. Example: for a subclass Foo that overrides
  /// getAttr(string), DeclaringType is Foo, so the result is true. For a plain instance,
  /// DeclaringType is this class or a base class, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_Nominal3dDerivedFeature));
  }

  // Method signatures
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    // Called from native code with a raw OdRxClass pointer. It wraps the pointer, runs the virtual
    // queryX, which reaches the override when one exists, and returns the raw handle of the
    // result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// An empty array selects the parameterless overload in the reflection lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] { };
  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// A void callback, so each catch only converts the error and then returns. Catch clauses are
  /// tested in order: OdEdEmptyInput and OdEdOtherInput come before OdError, and System.Exception
  /// is last, so each general clause sees only what the earlier ones miss.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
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
    catch (global::System.Exception e) {
      // Any other managed exception reaches native code as its ToString text, not as a typed
      // error.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[] { };
  private int SwigDirectorMethoddrawableType() {
    // The enum result travels back to native code as int.
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] { };
  private bool SwigDirectorMethodisPersistent() {
    // Calling through the OdGiDrawable-typed reference still dispatches to the most derived
    // override, because the call is virtual.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new System.Type[] { };
  private nint SwigDirectorMethodid() {
    // The body sits in an immediately invoked Func so that a value-returning callback can use the
    // same catch clauses as the void ones.
    return new System.Func<nint>(() => { 
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrowing after the native error call makes every path of the lambda end in a return or
        // a throw, as C# requires for a lambda that returns nint.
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
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// The OdGsCache pointer is wrapped before the override receives it. Errors are converted the
  /// same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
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
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes7 = new System.Type[] { };
  private nint SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache object the override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      // Calls through this, not through a cast, so the virtual subViewportDraw of the runtime type
      // runs.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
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
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    // Wraps the viewport pointer and returns the override's flags unchanged as uint.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private static System.Type[] swigMethodTypes10 = new System.Type[] { };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Takes no argument and passes the uint flags back unchanged.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes11 = new System.Type[] { };
  private nint SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model reported by the override, reached through the
    // OdDAI_OdDAIObjectSDAI-typed reference.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The name string is passed through as is. The OdDAI_Entity overload below receives a raw
    // pointer and wraps it first.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    // Wraps the entity-definition pointer with false as the second argument, as most callbacks do
    // for incoming objects.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Counterpart of the isInstanceOf string callback, for the isKindOf string overload (slot 14).
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    // Wraps the entity-definition pointer before calling the OdDAI_Entity overload of isKindOf.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  private static System.Type[] swigMethodTypes16 = new System.Type[] { };
  private nint SwigDirectorMethodgetInstanceType() {
    // Converts the override's entity definition back to a raw handle for native code.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private nint SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same immediately invoked Func pattern as the id callback, so an error in the
    // override's getAttr is converted to a native error before the rethrow.
    return new System.Func<nint>(() => { 
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
        return ret.Handle;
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
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the string overload directly and returns the override's bool.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    // Unlike most callbacks, this one passes true as the second argument to GetRXObject when it
    // wraps the attribute pointer.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  /// <summary>
  /// No argument crosses the boundary. Only errors need handling, and they are converted in the
  /// same clause order as elsewhere.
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
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// Mirrors the setInverseCounterParts callback for the reset call.
  /// </summary>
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
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    // The incoming value is wrapped in a new OdRxValue with false, the same flag the public
    // getAttr uses.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    // Wraps the attribute with true, as in the testAttr callback, and the value with false, before
    // calling the OdDAI_ExplicitAttribute overload of putAttr.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // This is the public unsetAttr above. For an overriding subclass, a base call from the
      // override takes its explicit native entry, so the call does not loop back here.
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
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    // The comparison result is sent back to native code as int.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      // The other instance is wrapped before the override receives it. Errors are converted as in
      // the other void callbacks.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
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
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    // Passes the override's bool result straight back.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    // A value-returning callback, so it uses the immediately invoked Func with a rethrow after
    // each native error conversion.
    return new System.Func<nint>(() => { 
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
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
      catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// These signatures must match the native callback slots one for one. Wrapped objects travel as
  /// nint handles, names travel as string, and slot N pairs with callback N.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_1();
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_2(nint pSource);
  /// <summary>
  /// int and uint carry the enum and flag results returned by the drawable callbacks.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_Nominal3dDerivedFeature_3();
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_4();
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_5();
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_7();
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_Nominal3dDerivedFeature_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_Nominal3dDerivedFeature_10();
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_11();
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_16();
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_20();
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_21();
  /// <summary>
  /// The two putAttr slots differ only in their first parameter, a string in one and a raw
  /// attribute handle in the other.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Nominal3dDerivedFeature_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_Nominal3dDerivedFeature_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_Nominal3dDerivedFeature_27(nint otherInstance);
  /// <summary>
  /// The last slot, 28, returns the raw handle of the attribute key collection.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_Nominal3dDerivedFeature_28();
}
}
