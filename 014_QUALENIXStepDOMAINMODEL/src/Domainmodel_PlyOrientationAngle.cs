/*
 * Exposes a native ply orientation angle record to .NET as a thin wrapper. It keeps a HandleRef to
 * the native object and forwards every call through DOMAINMODEL_GlobalsPINVOKE. After each native
 * call it checks SWIGPendingException, so an error raised natively surfaces as a managed
 * exception. The parameterless constructor builds an owned native object and then uses reflection
 * to find which virtual methods a subclass overrides. For each such method it hands a delegate to
 * the native side, so native calls reach the managed override, and the SwigDirectorMethod* bridges
 * turn raw pointers back into wrappers and managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Its own swigCPtr is kept beside the base class's handle, because the base receives the upcast
/// pointer, which need not equal this type's pointer.
/// </summary>
public class Domainmodel_PlyOrientationAngle : Domainmodel_RepresentationRelationship {
  /// <summary>
  /// Pointer to the native object viewed as this type; every native call in this class passes it.
  /// Dispose resets it to a zero handle, so the check in Dispose sees a released wrapper and does
  /// nothing more.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per bridgeable virtual method, numbered to match swigMethodTypesN and
  /// SwigDelegateDomainmodel_PlyOrientationAngle_N. A field stays null unless a subclass overrides
  /// that method, and holding the delegate here keeps it reachable for as long as this wrapper
  /// lives.
  /// </summary>
  private SwigDelegateDomainmodel_PlyOrientationAngle_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyOrientationAngle_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyOrientationAngle_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyOrientationAngle_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyOrientationAngle_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyOrientationAngle_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyOrientationAngle_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyOrientationAngle_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyOrientationAngle_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyOrientationAngle_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyOrientationAngle_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyOrientationAngle_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyOrientationAngle_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyOrientationAngle_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyOrientationAngle_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyOrientationAngle_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyOrientationAngle_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyOrientationAngle_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyOrientationAngle_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyOrientationAngle_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyOrientationAngle_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyOrientationAngle_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyOrientationAngle_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyOrientationAngle_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyOrientationAngle_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyOrientationAngle_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyOrientationAngle_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyOrientationAngle_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyOrientationAngle_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any overrides; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlyOrientationAngle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_SWIGUpcast(cPtr), cMemoryOwn)
  {
    // Stores the unconverted pointer; the base constructor has already received the upcast form.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlyOrientationAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so concurrent Dispose calls cannot both delete the native
  /// object. swigCMemOwn is cleared before the delete, and the handle is zeroed afterwards, so a
  /// second call skips the delete. base.Dispose runs on every call, whether or not this level owned
  /// anything.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyOrientationAngle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type; it needs no instance and no pointer.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_desc(),false,true);
// Native errors are recorded during the call and only rethrown here, after the result has already
// been wrapped; each wrapper below follows the same pattern.
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by whether a subclass overrides isA. When one does, the
  /// SwigExplicit entry runs this class's own implementation, so the native call is not routed back
  /// into the managed override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_isASwigExplicitDomainmodel_PlyOrientationAngle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_isA(swigCPtr)),false,true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA: the SwigExplicit entry is used when a subclass overrides queryX;
  /// protocolClass is passed as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_queryXSwigExplicitDomainmodel_PlyOrientationAngle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false,true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; works on the entity definition passed in and touches no instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts a general object wrapper to this type through the native cast entry. Its ownership
  /// flag to GetRXObject is true, unlike the descriptor lookups above.
  /// </summary>
  public static Domainmodel_PlyOrientationAngle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PlyOrientationAngle ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true,true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the relating side of the relationship and wraps the returned native id in a new
  /// OdDAIObjectId, passing false as its second constructor argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getRelating(swigCPtr), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle to the native setter; the managed id object itself is not stored
  /// here.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getRelating for the related side, wrapped the same way.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getRelated(swigCPtr), false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setRelating for the related side.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns (true) via the chained constructor, which sets
  /// swigCPtr. Only then can the native exception check and SwigDirectorConnect run, because the
  /// connect call needs that pointer. After that the wrapper is registered with DelegateHolder, and
  /// the memory manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_PlyOrientationAngle() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyOrientationAngle(), true) {
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps the native attribute value in a new OdRxValue, passing false as its second constructor
  /// argument. It uses the SwigExplicit entry when a subclass overrides getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getAttrSwigExplicitDomainmodel_PlyOrientationAngle(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getAttr(swigCPtr, attrName)),false);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the SwigExplicit entry when a subclass overrides getInstanceType, otherwise the normal
  /// native entry.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getInstanceTypeSwigExplicitDomainmodel_PlyOrientationAngle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getInstanceType(swigCPtr)),false,true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class behind a raw pointer before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory through the native createObject entry. Unlike the parameterless constructor, this
  /// method itself makes no director connection and no DelegateHolder registration.
  /// </summary>
  public static Domainmodel_PlyOrientationAngle createObject() {
    Domainmodel_PlyOrientationAngle ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlyOrientationAngle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_createObject(),true,true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 bridgeable methods it checks for a subclass override and creates a delegate
  /// only then. It passes all 29 fields, nulls included, to the native side in one call. For a
  /// plain instance of this class every check is false, so all 29 arguments are null.
  /// </summary>
  void SwigDirectorConnect()
  {
    // Example: a subclass overriding queryX(OdRxClass) gets swigDelegate0 set; native queryX calls
    // then go to SwigDirectorMethodqueryX and on to the override.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlyOrientationAngle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlyOrientationAngle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlyOrientationAngle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlyOrientationAngle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlyOrientationAngle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlyOrientationAngle_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlyOrientationAngle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlyOrientationAngle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlyOrientationAngle_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlyOrientationAngle_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlyOrientationAngle_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlyOrientationAngle_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their parameter lists (swigMethodTypes12
    // is string, swigMethodTypes13 is OdDAI_Entity). Each gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlyOrientationAngle_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlyOrientationAngle_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlyOrientationAngle_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlyOrientationAngle_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlyOrientationAngle_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlyOrientationAngle_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlyOrientationAngle_18(SwigDirectorMethodtestAttr);
    // testAttr overloads likewise: swigMethodTypes18 matches the string form, swigMethodTypes19
    // the OdDAI_Attribute form.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlyOrientationAngle_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlyOrientationAngle_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlyOrientationAngle_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlyOrientationAngle_22(SwigDirectorMethodputAttr);
    // putAttr overloads: swigMethodTypes22 matches (string, OdRxValue), swigMethodTypes23 matches
    // (OdDAI_ExplicitAttribute, OdRxValue).
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlyOrientationAngle_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlyOrientationAngle_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlyOrientationAngle_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlyOrientationAngle_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlyOrientationAngle_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlyOrientationAngle_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional, so delegate N must stay in slot N; reordering them would bind
    // native callbacks to the wrong managed methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyOrientationAngle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, searching public and
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of this class. Example: on a plain Domainmodel_PlyOrientationAngle the method is declared here
  /// or in a base, and IsSubclassOf is false for the type itself, so the result is false.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyOrientationAngle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: it wraps the raw protocolClass pointer, calls the virtual queryX
  /// (reaching the override), and returns the raw handle of the result.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever isA the override yields.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Turns the native source pointer into a wrapper and calls copyFrom. Exceptions are reported to
  /// the native side through DOMAINMODEL_Globals instead of leaving the callback as managed
  /// exceptions. The OdEdEmptyInput and OdEdOtherInput cases are caught before OdError, and
  /// anything else is sent as its ToString text.
  /// </summary>
  void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable view and converts the result to int, because the
  /// delegate signature returns int.
  /// </summary>
  int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards isPersistent through the OdGiDrawable view.
  /// </summary>
  bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns a value, so after reporting an error to the native side each catch rethrows; C#
  /// requires every path either to return or to throw.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodid() {
    try {
  return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
}

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache and forwards it through the OdGiDrawable view;
  /// errors are reported natively with no rethrow, since nothing is returned.
  /// </summary>
  void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that gsNode yields through the OdGiDrawable view.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw; errors are reported natively as in
  /// copyFrom.
  /// </summary>
  void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps vd as OdGiViewportDraw; the flag word is returned unchanged as uint.
  /// </summary>
  uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
  }

  /// <summary>
  /// Returns the override's flag word unchanged.
  /// </summary>
  uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model, obtained through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload: the entity name string is passed straight through.
  /// </summary>
  bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload: entityDef is wrapped as OdDAI_Entity first.
  /// </summary>
  bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// Name-based isKindOf: the string is passed straight through.
  /// </summary>
  bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf: entityDef is wrapped as OdDAI_Entity first.
  /// </summary>
  bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType yields.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Value-returning bridge: it hands back the raw OdRxValue handle. On error it reports natively
  /// and then rethrows, as in the id bridge.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
  try {
  return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
}

  /// <summary>
  /// Name-based attribute test, passed straight through.
  /// </summary>
  bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer as OdDAI_Attribute with true as its first flag, unlike most
  /// bridges here, which pass false.
  /// </summary>
  bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true,false));
  }

  /// <summary>
  /// Void bridge: errors are reported natively and the callback then returns normally.
  /// </summary>
  void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same error handling as setInverseCounterParts.
  /// </summary>
  void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps val in a new OdRxValue with false as its second constructor argument before calling the
  /// string-keyed putAttr.
  /// </summary>
  bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute as OdDAI_ExplicitAttribute (first flag true) and the value as OdRxValue
  /// before calling putAttr.
  /// </summary>
  bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true,false),new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void bridge for unsetAttr, with the same four-way error reporting.
  /// </summary>
  void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and converts the comparison result to int for the delegate's return
  /// type.
  /// </summary>
  int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Void bridge: errors during the copy are reported natively, not rethrown.
  /// </summary>
  void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput droom) {
      DOMAINMODEL_Globals.throw_native_OdError(droom);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      DOMAINMODEL_Globals.throw_native_OdError(err);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged; no exception handling is applied here.
  /// </summary>
  bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Value-returning bridge for the attribute key collection: it reports and then rethrows on
  /// error.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  try {
  return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
    DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw ex;
  } catch(Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
}

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod passes to reflection; array N belongs to
  /// delegate N. An empty array matches only the parameterless overload of the named method.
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

  /// <summary>
  /// Delegate N is the signature the native side calls for bridge N: wrapped objects travel as
  /// IntPtr, and strings and primitive values cross the native boundary as they are.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_1();
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlyOrientationAngle_3();
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_5();
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_7();
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlyOrientationAngle_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlyOrientationAngle_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_11();
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_20();
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_21();
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlyOrientationAngle_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlyOrientationAngle_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlyOrientationAngle_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyOrientationAngle_28();

}

}
