/*
 * Wraps a native point-to-point path object so managed code can use it, and lets managed
 * subclasses override its native virtual methods. Instances made with the parameterless
 * constructor create a native object and register callback delegates with it. Native calls to an
 * overridden virtual then come back through the private director methods into the managed
 * override. Calls from managed code go the other way through the PINVOKE class and check for a
 * pending native exception after each call. Dispose releases the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_PointToPointPath : Domainmodel_PathSegment {
  /// <summary>
  /// Raw pointer to the native object for this class. The base class gets the upcast pointer
  /// instead, so the two can differ. It is zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each swigMethodTypesN array is the exact parameter list used to find override N by reflection.
  /// N is also the index of the matching delegate type, the delegate field and the argument
  /// position in director_connect, so these must stay aligned.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_0(IntPtr protocolClass);
  private SwigDelegateDomainmodel_PointToPointPath_0 swigDelegate0;
  /// <summary>
  /// Empty arrays match overloads that take no parameters, such as isA() here.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_1();
  private SwigDelegateDomainmodel_PointToPointPath_1 swigDelegate1;
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_2(IntPtr pSource);
  private SwigDelegateDomainmodel_PointToPointPath_2 swigDelegate2;
  private static Type[] swigMethodTypes3 = new Type[]{};
  public delegate int SwigDelegateDomainmodel_PointToPointPath_3();
  private SwigDelegateDomainmodel_PointToPointPath_3 swigDelegate3;
  private static Type[] swigMethodTypes4 = new Type[]{};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_4();
  private SwigDelegateDomainmodel_PointToPointPath_4 swigDelegate4;
  private static Type[] swigMethodTypes5 = new Type[]{};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_5();
  private SwigDelegateDomainmodel_PointToPointPath_5 swigDelegate5;
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_6(IntPtr pGsNode);
  private SwigDelegateDomainmodel_PointToPointPath_6 swigDelegate6;
  private static Type[] swigMethodTypes7 = new Type[]{};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_7();
  private SwigDelegateDomainmodel_PointToPointPath_7 swigDelegate7;
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_8(IntPtr arg0);
  private SwigDelegateDomainmodel_PointToPointPath_8 swigDelegate8;
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  public delegate uint SwigDelegateDomainmodel_PointToPointPath_9(IntPtr vd);
  private SwigDelegateDomainmodel_PointToPointPath_9 swigDelegate9;
  private static Type[] swigMethodTypes10 = new Type[]{};
  public delegate uint SwigDelegateDomainmodel_PointToPointPath_10();
  private SwigDelegateDomainmodel_PointToPointPath_10 swigDelegate10;
  private static Type[] swigMethodTypes11 = new Type[]{};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_11();
  private SwigDelegateDomainmodel_PointToPointPath_11 swigDelegate11;
  /// <summary>
  /// Entries 12 and 13 share the name isInstanceOf and differ only by parameter type. This array
  /// picks the string overload, so a subclass can override one overload without the other.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_12(string entityName);
  private SwigDelegateDomainmodel_PointToPointPath_12 swigDelegate12;
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_13(IntPtr entityDef);
  private SwigDelegateDomainmodel_PointToPointPath_13 swigDelegate13;
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_14(string entityName);
  private SwigDelegateDomainmodel_PointToPointPath_14 swigDelegate14;
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_15(IntPtr entityDef);
  private SwigDelegateDomainmodel_PointToPointPath_15 swigDelegate15;
  private static Type[] swigMethodTypes16 = new Type[]{};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_16();
  private SwigDelegateDomainmodel_PointToPointPath_16 swigDelegate16;
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_17(string attrName);
  private SwigDelegateDomainmodel_PointToPointPath_17 swigDelegate17;
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_18(string explicitAttrName);
  private SwigDelegateDomainmodel_PointToPointPath_18 swigDelegate18;
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_19(IntPtr attribute);
  private SwigDelegateDomainmodel_PointToPointPath_19 swigDelegate19;
  private static Type[] swigMethodTypes20 = new Type[]{};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_20();
  private SwigDelegateDomainmodel_PointToPointPath_20 swigDelegate20;
  private static Type[] swigMethodTypes21 = new Type[]{};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_21();
  private SwigDelegateDomainmodel_PointToPointPath_21 swigDelegate21;
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_22(string explicitAttrName, IntPtr val);
  private SwigDelegateDomainmodel_PointToPointPath_22 swigDelegate22;
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_23(IntPtr explicitAttr, IntPtr val);
  private SwigDelegateDomainmodel_PointToPointPath_23 swigDelegate23;
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_24(string explicitAttrName);
  private SwigDelegateDomainmodel_PointToPointPath_24 swigDelegate24;
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  public delegate int SwigDelegateDomainmodel_PointToPointPath_25(IntPtr otherInstance);
  private SwigDelegateDomainmodel_PointToPointPath_25 swigDelegate25;
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  public delegate void SwigDelegateDomainmodel_PointToPointPath_26(IntPtr otherInstance);
  private SwigDelegateDomainmodel_PointToPointPath_26 swigDelegate26;
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  public delegate bool SwigDelegateDomainmodel_PointToPointPath_27(IntPtr otherInstance);
  private SwigDelegateDomainmodel_PointToPointPath_27 swigDelegate27;
  private static Type[] swigMethodTypes28 = new Type[]{};
  public delegate IntPtr SwigDelegateDomainmodel_PointToPointPath_28();
  private SwigDelegateDomainmodel_PointToPointPath_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without calling SwigDirectorConnect, so managed overrides on
  /// such a wrapper are not registered as native callbacks. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PointToPointPath(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
  /// managed call failing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PointToPointPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both passing the handle check and deleting the same
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, and the handle is zeroed afterwards. A repeated
        // Dispose then skips the delete and only reaches base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointToPointPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type. Any error raised by the native side during
  /// the call is rethrown here as a managed exception.
  /// </summary>
  public static OdRxClass desc() {
  OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the plain native virtual would dispatch back into that
  /// override. The explicit variant runs this class's native implementation instead, so base calls
  /// from an override do not loop forever.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass tmprxobj = null;
    IntPtr rxobj;
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      rxobj = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_isASwigExplicitDomainmodel_PointToPointPath(swigCPtr);
    else
      rxobj = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_isA(swigCPtr);
    tmprxobj = Helpers.GetRXObject<OdRxClass>(rxobj, false, true);
   if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmprxobj;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on the single OdRxClass parameter in
  /// swigMethodTypes0.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject tmprxobj = null;
    IntPtr rxobj;
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      rxobj = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_queryXSwigExplicitDomainmodel_PointToPointPath(swigCPtr, OdRxClass.getCPtr(protocolClass));
    else
      rxobj = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    tmprxobj = Helpers.GetRXObject<OdRxObject>(rxobj, false, true);
   if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmprxobj;
  }

  /// <summary>
  /// Static pass-through of the entity's handle to the native initializer. A null entity becomes a
  /// zero handle through getCPtr.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_initEntity(OdDAI_Entity.getCPtr(entity));
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object in the given model and wraps the result. It differs from the
  /// parameterless createObject only in which native overload it calls.
  /// </summary>
  public static Domainmodel_PointToPointPath createObject(OdDAI_Model model) {
    Domainmodel_PointToPointPath ret = Helpers.GetRXObject<Domainmodel_PointToPointPath>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever native cast returns for the object's handle, after the pending-exception check.
  /// </summary>
  public static Domainmodel_PointToPointPath cast(OdRxObject pObj) {
    Domainmodel_PointToPointPath ret = Helpers.GetRXObject<Domainmodel_PointToPointPath>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit variant when a subclass overrides getInstanceType, for the same recursion
  /// reason as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity tmprxobj = null;
    IntPtr rxobj;
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      rxobj = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_getInstanceTypeSwigExplicitDomainmodel_PointToPointPath(swigCPtr);
    else
      rxobj = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_getInstanceType(swigCPtr);
    tmprxobj = Helpers.GetRXObject<OdDAI_Entity>(rxobj, false, true);
   if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmprxobj;
  }

  /// <summary>
  /// Asks the native side for the class name of an arbitrary pointer. It is static, so it works
  /// without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_getRealClassName(ptr);
   if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_PointToPointPath createObject() {
    Domainmodel_PointToPointPath ret = Helpers.GetRXObject<Domainmodel_PointToPointPath>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the director callbacks. The
  /// pending check comes first so that a failed native construction throws before any callbacks are
  /// registered.
  /// </summary>
  public Domainmodel_PointToPointPath() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointToPointPath(), true) {
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool hasDerivedMembers = (typeof(Domainmodel_PointToPointPath) != this.GetType());
    // Must run after the base constructors have stored swigCPtr, because director_connect passes
    // that pointer to native code.
    SwigDirectorConnect();
    // The delegates are now held by native code as callbacks. They must stay reachable for as long
    // as the native object may call them.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    MemoryTransaction inst = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for virtuals that the runtime type overrides; the others stay null. For
  /// example, a subclass that overrides only isKindOf(string) gets swigDelegate14 while
  /// swigDelegate15 stays null. All 29 slots are then passed to native code in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PointToPointPath_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PointToPointPath_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PointToPointPath_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PointToPointPath_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PointToPointPath_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PointToPointPath_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PointToPointPath_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PointToPointPath_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PointToPointPath_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PointToPointPath_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PointToPointPath_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PointToPointPath_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PointToPointPath_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PointToPointPath_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PointToPointPath_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PointToPointPath_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PointToPointPath_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PointToPointPath_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PointToPointPath_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PointToPointPath_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PointToPointPath_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PointToPointPath_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PointToPointPath_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PointToPointPath_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PointToPointPath_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PointToPointPath_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PointToPointPath_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PointToPointPath_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PointToPointPath_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate indices 0 to 28. A shifted argument would route
    // native calls to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointToPointPath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. It returns true only when the method found is declared in a type
  /// that derives from this class. A plain Domainmodel_PointToPointPath therefore gets no
  /// delegates.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PointToPointPath));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: wraps the incoming pointer, calls the virtual queryX (which
  /// dispatches to the override) and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void director methods catch managed exceptions and hand them to native code through
  /// throw_native_OdError or throw_native_exception_string, so that no exception unwinds across the
  /// native callback boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int because the delegate returns a plain integer to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Director methods with a return value use the same handlers as the void ones. Each handler ends
  /// with throw e so that every path either returns or throws, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = OdDbStub.getCPtr(this.id());
      return ret.Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer without taking ownership before passing it to the virtual
  /// setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// If gsNode() returns null, getCPtr yields a zero handle and native code receives a null
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the draw context to subViewportDraw, with the same exception forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flags from the managed override unchanged. This method has no exception handling,
  /// unlike subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle, or zero when owningModel() returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload with the OdDAI_Entity parameter, selected through swigMethodTypes13. It wraps the
  /// entity pointer before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Entity-pointer overload of isKindOf, registered separately from the string overload through
  /// swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Converts the returned OdRxValue to its raw handle. Failures are forwarded to native code as in
  /// the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(this.getAttr(attrName));
      return ret.Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other bridges, this one passes true as the first flag to GetRXObject when wrapping
  /// the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// These two inverse counterpart bridges take no arguments and return nothing. They only forward
  /// exceptions, as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with false as its ownership flag. Following the constructor
  /// pattern of this file, the wrapper is then not responsible for deleting the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both arguments before calling the override. The attribute is wrapped with true as its
  /// first flag, as in testAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// unsetAttr returns nothing, so only the catch handlers can report failure to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native delegate, as in drawableType.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards managed exceptions, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The boolean from the override goes straight back to native code. Exceptions are not caught
  /// here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, with the same catch-and-rethrow pattern as the
  /// id and getAttr bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
}

}
