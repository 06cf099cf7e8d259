/*
 * Wraps a native Nominal3dFeature object held through a pointer. It exposes the object's class
 * descriptor, casting, creation and SDAI instance type to managed code, and it lets managed
 * subclasses override the native virtual methods. The pointer constructor hands an upcast pointer
 * to the base class and keeps the original pointer for this class. The parameterless constructor
 * creates a native object and then calls SwigDirectorConnect, which uses reflection to find which
 * of the 29 virtual methods the runtime subclass overrides and registers one delegate slot for
 * each with the native side. Native code calls back through the SwigDirectorMethod* functions,
 * which turn raw pointers into wrappers, call the managed virtual and turn results and exceptions
 * back into native form.
 */
namespace QUALENIX.Step.DOMAINMODEL {


  ///  <summary>
  ///  Nominal3dFeature implementation
  /// 
  ///  <group OdDAI_Classes> 
  ///  <category >  3D entities </category>  
  ///  <category >  @SIO </category>
  ///  </group> 
  ///  </summary>
  public class Domainmodel_Nominal3dFeature : Domainmodel_PartShapeElement {
  /// <summary>
  /// Native pointer at this class's level, which can differ from the upcast pointer held by the
  /// base class. HandleRef keeps this wrapper reachable for the length of each P/Invoke call.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields from here to swigDelegate28 keep the callbacks handed to native code
  /// reachable for as long as this wrapper lives, so the garbage collector cannot reclaim a
  /// callback that native code may still invoke. A field stays null when the subclass does not
  /// override the matching method.
  /// </summary>
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_0 swigDelegate0;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_1 swigDelegate1;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_2 swigDelegate2;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_3 swigDelegate3;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_4 swigDelegate4;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_5 swigDelegate5;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_6 swigDelegate6;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_7 swigDelegate7;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_8 swigDelegate8;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_9 swigDelegate9;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_10 swigDelegate10;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_11 swigDelegate11;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_12 swigDelegate12;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_13 swigDelegate13;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_14 swigDelegate14;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_15 swigDelegate15;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_16 swigDelegate16;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_17 swigDelegate17;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_18 swigDelegate18;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_19 swigDelegate19;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_20 swigDelegate20;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_21 swigDelegate21;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_22 swigDelegate22;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_23 swigDelegate23;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_24 swigDelegate24;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_25 swigDelegate25;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_26 swigDelegate26;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_27 swigDelegate27;
  private Domainmodel_Nominal3dFeature.SwigDelegateDomainmodel_Nominal3dFeature_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by Domainmodel_Nominal3dFeature_SWIGUpcast, while
  /// swigCPtr keeps cPtr unchanged. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Nominal3dFeature(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero, so callers such as queryX and initEntity
  /// can pass null without a NullReferenceException, and native code receives a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Nominal3dFeature obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper. It deletes the native object only when the wrapper owns it
  /// and the handle is non-zero, and it calls base.Dispose in every case so the base class can
  /// release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or concurrent
          // Dispose that reaches this point cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Nominal3dFeature(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the delete branch, and later native
        // calls see a zero pointer in place of a freed one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the static class descriptor of the native type. The result is wrapped with the flags
  /// false, true, the same pair used by isA, queryX and getInstanceType, while cast and
  /// createObject pass true as the first flag.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_desc(), false, true);
    // Native failures during the call are recorded as a pending exception. This check rethrows it
    // on the managed side and must come right after the native call, before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime subclass overrides isA, the ...SwigExplicit... entry is called, so a base
  /// call from the override reaches the native implementation and is not dispatched back to the
  /// managed override. Other instances use the ordinary virtual entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_isASwigExplicitDomainmodel_Nominal3dFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override test as isA, keyed on swigMethodTypes0. A null protocolClass becomes
  /// a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_queryXSwigExplicitDomainmodel_Nominal3dFeature(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup call that passes the entity definition's pointer to native code. A null entity
  /// reaches native code as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code decides whether pObj is of this type. The returned pointer is wrapped with the
  /// flags true, true, unlike the descriptor lookups above.
  /// </summary>
  public static Domainmodel_Nominal3dFeature cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Nominal3dFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Uses the same override test as isA, here with swigMethodTypes16, so an override of
  /// getInstanceType that calls base reaches the native implementation.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_getInstanceTypeSwigExplicitDomainmodel_Nominal3dFeature(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, so callers can ask for the native class name before any
  /// managed wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through the native factory. Unlike the parameterless constructor,
  /// this path does not call SwigDirectorConnect, so no managed overrides are registered for the
  /// object.
  /// </summary>
  public static Domainmodel_Nominal3dFeature createObject() {
    Domainmodel_Nominal3dFeature ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Nominal3dFeature>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and owned by this wrapper. The pending-exception check runs
  /// first, so a failed creation throws before any callbacks are registered. The director is
  /// connected next, and only then are the delegates handed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates, so every delegate that native code can call is in
  /// place before that hand-off.
  /// </summary>
  public Domainmodel_Nominal3dFeature() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Nominal3dFeature(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 virtual methods, creates a delegate only if the runtime type declares an
  /// override with the exact parameter list in the matching swigMethodTypes array. A plain
  /// Domainmodel_Nominal3dFeature instance therefore leaves every slot null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Nominal3dFeature_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Nominal3dFeature_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Nominal3dFeature_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Nominal3dFeature_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Nominal3dFeature_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Nominal3dFeature_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Nominal3dFeature_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Nominal3dFeature_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Nominal3dFeature_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Nominal3dFeature_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Nominal3dFeature_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Nominal3dFeature_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The overloads are told apart
    // only by their type arrays, for example string in swigMethodTypes12 against OdDAI_Entity in
    // swigMethodTypes13, so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Nominal3dFeature_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Nominal3dFeature_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Nominal3dFeature_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Nominal3dFeature_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Nominal3dFeature_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Nominal3dFeature_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Nominal3dFeature_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Nominal3dFeature_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Nominal3dFeature_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Nominal3dFeature_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Nominal3dFeature_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Nominal3dFeature_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Nominal3dFeature_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Nominal3dFeature_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Nominal3dFeature_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Nominal3dFeature_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Nominal3dFeature_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed positionally, in the same 0 to 28 order as the delegate types. Null
    // slots mark methods that have no managed override, so reordering these arguments would bind
    // callbacks to the wrong native methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dFeature_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with exactly methodTypes on the runtime type.
  /// It returns true only when the declaring type is a strict subclass of
  /// Domainmodel_Nominal3dFeature, because IsSubclassOf is false for the type itself. Example: a
  /// subclass that overrides isA yields true, while an instance of this class, whose isA is
  /// declared here, yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Nominal3dFeature));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Delegate signatures in native form. Wrapped objects travel as IntPtr, the drawable type and
  /// comparison results as int, and the flag values as uint. Each type's number matches its slot in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_1();
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Nominal3dFeature_3();
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_5();
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_7();
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Nominal3dFeature_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Nominal3dFeature_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_11();
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_20();
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_21();
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Nominal3dFeature_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Nominal3dFeature_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Nominal3dFeature_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_Nominal3dFeature_28();

  /// <summary>
  /// Native-to-managed bridge: wraps the incoming pointer, calls the virtual queryX so the override
  /// runs, and returns the handle of the result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
  /// <summary>
  /// Returns the class descriptor from the managed isA override as a raw pointer. A null descriptor
  /// becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch blocks hand each exception to the native error helpers so the native caller sees the
  /// failure. In C#, a more derived exception type must be caught before any of its base types, so
  /// new handlers have to go before OdError and System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Calls drawableType through the OdGiDrawable type and converts the returned enum to int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Reports isPersistent through the OdGiDrawable type, unchanged, to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The value-returning bridge reports the exception to native code and then rethrows the managed
  /// exception, because every path through this method must either return a pointer or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming pointer as OdGsCache and passes it to setGsNode. Exceptions are reported to
  /// native code and not rethrown, since this method returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the handle of the cache object from gsNode. A null result gives IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and calls subViewportDraw. Exceptions are translated as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the uint flags from subViewportDrawLogicalFlags unchanged. Exceptions are not caught
  /// here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint flags from subRegenSupportFlags unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI type and returns the model's pointer, or
  /// IntPtr.Zero when no model is returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The overload that takes a name string; the native string reaches the managed method unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The overload that takes an entity definition; the pointer is wrapped as OdDAI_Entity before
  /// isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The name-string form of isKindOf, matched by swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition form of isKindOf, matched by swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition from getInstanceType as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the pointer behind the OdRxValue from getAttr. Errors are reported to native code and
  /// then rethrown, as in the id bridge.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The name-string testAttr overload, matched by swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the first GetRXObject flag, as the putAttr bridge
  /// does for OdDAI_ExplicitAttribute, where the other bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed override and reports any exception to native code, without rethrowing it.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Mirrors setInverseCounterParts, calling resetInverseCounterParts with the same exception
  /// translation.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The value pointer is wrapped directly with new OdRxValue(val, false), not through GetRXObject.
  /// The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute-object overload, matched by swigMethodTypes23. It wraps both pointers before
  /// calling putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr by name and reports any exception to native code, without rethrowing it.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Converts the comparison result of comparedToLateImpl to int for the native caller. Exceptions
  /// are not caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly. Exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the pointer to the key collection from getDynamicAttributesKeyData. Exceptions are
  /// reported and then rethrown, because a pointer has to be produced or an exception thrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }



  /// <summary>
  /// Parameter lists used for reflection. The array numbered N is used both for the
  /// isA/queryX-style override checks and for delegate slot N. These arrays are static, so every
  /// instance shares them, and an empty array matches only the parameterless overload.
  /// </summary>
  static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {};
  /// <summary>
  /// The string parameter here and the OdDAI_Entity parameter on the next line separate the two
  /// isInstanceOf overloads. The same pairing at 475 and 476 separates the isKindOf overloads.
  /// </summary>
  static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {typeof(string)};
  static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {typeof(string)};
  static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {typeof(string)};
  static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {typeof(string)};
  static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {};
  static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {};
  /// <summary>
  /// The string and OdDAI_ExplicitAttribute first parameters separate the two putAttr overloads.
  /// Both take OdRxValue as the value.
  /// </summary>
  static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {typeof(string)};
  static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {};
}
}
