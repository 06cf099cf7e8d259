/*
 * Wraps a native styled-model object for managed code and lets managed subclasses override its
 * virtual methods. Each public method passes the stored native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and wraps any returned pointer with Helpers.GetRXObject.
 * It then throws any exception the native side left in SWIGPendingException. The parameterless
 * constructor creates and owns a native object, then calls SwigDirectorConnect, which uses
 * reflection to find the virtual methods a subclass overrides and hands the native object one
 * delegate per override. Native code then calls back through the private SwigDirectorMethod
 * adapters, which turn pointers into wrappers, call the virtual method and convert results and
 * exceptions back to native form.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;

/// <summary>
/// Base and derived wrappers each keep their own handle to the same native object; the base
/// receives the pointer after Domainmodel_StyledModel_SWIGUpcast, while this class keeps the
/// original.
/// </summary>
public class Domainmodel_StyledModel : Domainmodel_GeometricRepresentation {
  /// <summary>
  /// Native pointer to this object, typed as a styled model. As a HandleRef it keeps this wrapper
  /// reachable until a P/Invoke call that receives it returns. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
    
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn says whether Dispose may delete the native
  /// object. The base constructor gets the upcast pointer, and swigCPtr keeps the one passed in.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StyledModel(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle to pass to native calls. A null wrapper maps to a HandleRef holding
  /// IntPtr.Zero, so native entry points receive a null pointer instead of this method throwing a
  /// NullReferenceException.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_StyledModel obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serialises concurrent Dispose calls on the
  /// same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so only the base class is disposed
      // again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated or reentrant Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StyledModel(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the object, so later uses see it
        // as detached.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including after the handle is already zero, so the base wrapper always
      // gets to release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor of this type without needing an instance; new hides the
  /// base class's static desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The pending-exception check after each native call turns an error recorded by the native
    // side into a managed exception thrown here, before the result is returned.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this instance.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point is used. A call that reaches this
    // method, such as base.isA() from that override, then runs this class's native implementation
    // instead of going back through the callback into the override. For a plain instance
    // SwigDerivedClassHasMethod returns false and the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_isASwigExplicitDomainmodel_StyledModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension object registered for protocolClass. A null
  /// protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override check as isA, with swigMethodTypes0 so that only the overload taking
    // an OdRxClass is looked up.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_queryXSwigExplicitDomainmodel_StyledModel(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native per-class initialisation. It needs no instance and
  /// hides the base's static initEntity.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts a generic runtime object into this wrapper type through the native cast, so the
  /// native side decides whether the types match. Where desc, isA and queryX pass false as
  /// GetRXObject's first flag, this method passes true.
  /// </summary>
  public static new Domainmodel_StyledModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StyledModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StyledModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance, using the same override dispatch
  /// as isA, keyed on swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_getInstanceTypeSwigExplicitDomainmodel_StyledModel(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr; it takes a raw pointer rather
  /// than a wrapper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the class factory and wraps it. Unlike the parameterless
  /// constructor, it does not itself call SwigDirectorConnect, DelegateHolder or the memory
  /// manager.
  /// </summary>
  public static new Domainmodel_StyledModel createObject() {
    Domainmodel_StyledModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StyledModel>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_createObject(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then wires up the overrides. The pending-exception check
  /// comes first, so a failed native construction throws before any callback is connected.
  /// </summary>
  public Domainmodel_StyledModel() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StyledModel(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Relies on swigCPtr, which the chained constructor has already set.
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder after SwigDirectorConnect has filled the
    // delegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned by the memory manager is discarded; only the call is made.
    var _ = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 overridable methods, creates a callback delegate only when the runtime type
  /// overrides that method, then passes all 29 slots to the native object in one call. Slots for
  /// methods that are not overridden stay null. The delegates are held in fields because native
  /// code keeps function pointers to them, and a delegate referenced only from native code could be
  /// collected by the garbage collector.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only isA gets swigDelegate1 set, and the other 28 fields
    // stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StyledModel_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StyledModel_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StyledModel_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StyledModel_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StyledModel_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StyledModel_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StyledModel_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StyledModel_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StyledModel_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StyledModel_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StyledModel_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StyledModel_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. The separate
    // parameter-type arrays decide which overload is tested, so overriding one overload connects
    // only that overload's callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StyledModel_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StyledModel_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StyledModel_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StyledModel_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StyledModel_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StyledModel_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StyledModel_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StyledModel_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StyledModel_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StyledModel_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StyledModel_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StyledModel_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StyledModel_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StyledModel_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StyledModel_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StyledModel_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StyledModel_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments must follow delegate indices 0 to 28 because the native entry point receives
    // them by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares methodName with exactly the parameter types in
  /// methodTypes in a class below Domainmodel_StyledModel.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches both public and non-public instance methods; the exact parameter list picks one
    // overload among methods with the same name.
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    // IsSubclassOf returns false for the type itself, so a method declared in this class or any of
    // its bases gives false, and only a strict subclass gives true. Example: for a subclass
    // MyModel that overrides getAttr(string), DeclaringType is MyModel and the result is true; for
    // a plain Domainmodel_StyledModel it is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StyledModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These are the callback signatures the native side sees: wrapped objects travel as IntPtr,
  /// names as string, enumeration results as int and flag values as uint. Index n matches
  /// swigDelegaten, swigMethodTypesn and the nth delegate argument of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_1();
  public delegate void SwigDelegateDomainmodel_StyledModel_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StyledModel_3();
  public delegate bool SwigDelegateDomainmodel_StyledModel_4();
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_5();
  public delegate void SwigDelegateDomainmodel_StyledModel_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_7();
  public delegate void SwigDelegateDomainmodel_StyledModel_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StyledModel_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StyledModel_10();
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_11();
  public delegate bool SwigDelegateDomainmodel_StyledModel_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StyledModel_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StyledModel_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StyledModel_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_16();
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StyledModel_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StyledModel_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StyledModel_20();
  public delegate void SwigDelegateDomainmodel_StyledModel_21();
  public delegate bool SwigDelegateDomainmodel_StyledModel_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StyledModel_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StyledModel_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StyledModel_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StyledModel_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StyledModel_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StyledModel_28();

  /// <summary>
  /// Strong references to the connected callbacks; each stays null unless SwigDirectorConnect found
  /// an override.
  /// </summary>
  private SwigDelegateDomainmodel_StyledModel_0 swigDelegate0;
  private SwigDelegateDomainmodel_StyledModel_1 swigDelegate1;
  private SwigDelegateDomainmodel_StyledModel_2 swigDelegate2;
  private SwigDelegateDomainmodel_StyledModel_3 swigDelegate3;
  private SwigDelegateDomainmodel_StyledModel_4 swigDelegate4;
  private SwigDelegateDomainmodel_StyledModel_5 swigDelegate5;
  private SwigDelegateDomainmodel_StyledModel_6 swigDelegate6;
  private SwigDelegateDomainmodel_StyledModel_7 swigDelegate7;
  private SwigDelegateDomainmodel_StyledModel_8 swigDelegate8;
  private SwigDelegateDomainmodel_StyledModel_9 swigDelegate9;
  private SwigDelegateDomainmodel_StyledModel_10 swigDelegate10;
  private SwigDelegateDomainmodel_StyledModel_11 swigDelegate11;
  private SwigDelegateDomainmodel_StyledModel_12 swigDelegate12;
  private SwigDelegateDomainmodel_StyledModel_13 swigDelegate13;
  private SwigDelegateDomainmodel_StyledModel_14 swigDelegate14;
  private SwigDelegateDomainmodel_StyledModel_15 swigDelegate15;
  private SwigDelegateDomainmodel_StyledModel_16 swigDelegate16;
  private SwigDelegateDomainmodel_StyledModel_17 swigDelegate17;
  private SwigDelegateDomainmodel_StyledModel_18 swigDelegate18;
  private SwigDelegateDomainmodel_StyledModel_19 swigDelegate19;
  private SwigDelegateDomainmodel_StyledModel_20 swigDelegate20;
  private SwigDelegateDomainmodel_StyledModel_21 swigDelegate21;
  private SwigDelegateDomainmodel_StyledModel_22 swigDelegate22;
  private SwigDelegateDomainmodel_StyledModel_23 swigDelegate23;
  private SwigDelegateDomainmodel_StyledModel_24 swigDelegate24;
  private SwigDelegateDomainmodel_StyledModel_25 swigDelegate25;
  private SwigDelegateDomainmodel_StyledModel_26 swigDelegate26;
  private SwigDelegateDomainmodel_StyledModel_27 swigDelegate27;
  private SwigDelegateDomainmodel_StyledModel_28 swigDelegate28;

  /// <summary>
  /// Parameter lists used to look up each overridable method by reflection; an empty array selects
  /// the parameterless overload.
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
  private object locker = new object();

  /// <summary>
  /// Native code calls this when a subclass overrides queryX. It wraps the incoming pointer, calls
  /// the override and returns the native pointer of the result, or IntPtr.Zero when the result is
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native pointer of the class that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks share this shape: an exception from the override is handed to the native
  /// side rather than leaving the callback. The catches run from the specific error types to
  /// Exception, so each error goes to its first matching clause. The three listed error types go
  /// through throw_native_OdError, and anything else is passed as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enumeration value the override returns is passed to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The override's bool goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that can fail run inside a Func, so each catch can forward the error
  /// and then rethrow. The rethrow is needed because every path through the lambda must either
  /// return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // A null id from the override becomes IntPtr.Zero through getCPtr.
        System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return __ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(Exception e) {  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());   throw e;}
    }
    ) .Invoke();
  }

  /// <summary>
  /// Wraps the cache pointer and forwards failures the same way as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache node's native pointer, or IntPtr.Zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and forwards failures like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's native pointer, or zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload needs no conversion; the name is passed through as it is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Same conversion as the entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition's native pointer, or zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow shape as SwigDirectorMethodid and returns the native pointer of
  /// the attribute value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return __ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(Exception e) {  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());   throw e;}
    }
    ) .Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as GetRXObject's first flag, as putAttr__SWIG_1 does, where the other callbacks
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments, so only the exception forwarding is added around the override.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue, with false as the constructor's second
  /// argument, before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the explicit attribute and the value before calling the override; the bool result
  /// goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute name is passed as it is; failures are forwarded like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards failures the same way as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func-and-rethrow shape as SwigDirectorMethodid and returns the key collection's
  /// native pointer, or zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {  DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;}
      catch(Exception e) {  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());   throw e;}
    }
    ) .Invoke();
  }

}

}
