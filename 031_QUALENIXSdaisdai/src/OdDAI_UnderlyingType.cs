/*
 * Wraps a native dictionary "underlying type" object so managed code can use it: each call goes
 * through sdai_GlobalsPINVOKE on the handle in swigCPtr, and a pending native exception is
 * rethrown as a managed one right after the call returns. The object holds one of four kinds
 * (simple, aggregation, defined or constructed type), each with its own test, set and get methods,
 * plus factory overloads that build an object around a given kind. The public parameterless
 * constructor also connects director callbacks: for each virtual method a derived managed class
 * overrides, a delegate is handed to native code so that native calls reach the override. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_UnderlyingType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Handle to the native object as this exact type; the base class gets the upcast pointer
  /// instead, so the two pointers are kept separately. HandleRef keeps this wrapper reachable until
  /// each P/Invoke call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is stored by the base class as swigCMemOwn and
  /// decides whether Dispose deletes the native object or only drops the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_UnderlyingType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_UnderlyingType obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call failing on a null dereference here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released or never wrapped, so only the base
      // class cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // Ownership is cleared before the native delete, so a repeated or re-entrant Dispose
            // cannot delete the same object twice.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_UnderlyingType(swigCPtr);
          }
          // Resetting the handle makes every later Dispose skip straight to the base cleanup.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class releases its own upcast handle; this runs whether or not this level had
        // anything to free.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Converts a generic runtime object to this type through the native cast, then wraps the result
  /// with GetRXObject using the flag true, the same flag the factories pass, while desc, isA and
  /// queryX pass false.
  /// </summary>
  public static new OdDAI_UnderlyingType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Static class descriptor for this type; it hides the base class version with new, so which one
  /// runs depends on the type named at the call site, not on the runtime type.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_desc(), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a derived managed class overrides isA, the explicit variant calls this class's own
    // native implementation instead of dispatching virtually, so a base.isA() call from the
    // override does not loop back through the director into the override again.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_isASwigExplicitOdDAI_UnderlyingType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_isA(swigCPtr)), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same explicit-versus-virtual choice as isA, keyed on whether queryX is overridden with the
    // OdRxClass parameter listed in swigMethodTypes0.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_queryXSwigExplicitOdDAI_UnderlyingType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Five static overloads follow, each calling a different native factory chosen by the argument's
  /// declared type; because the choice is made at compile time, a literal null argument must be
  /// cast to one of the parameter types to pick an overload.
  /// </summary>
  public static OdDAI_UnderlyingType createObject(OdDAI_DictionaryInstance nestedType) {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_createObject__SWIG_0(OdDAI_DictionaryInstance.getCPtr(nestedType)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public static OdDAI_UnderlyingType createObject(OdDAI_SimpleType simpleType) {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_createObject__SWIG_1(OdDAI_SimpleType.getCPtr(simpleType)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public static OdDAI_UnderlyingType createObject(OdDAI_AggregationType aggregationType) {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_createObject__SWIG_2(OdDAI_AggregationType.getCPtr(aggregationType)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public static OdDAI_UnderlyingType createObject(OdDAI_DefinedType definedType) {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_createObject__SWIG_3(OdDAI_DefinedType.getCPtr(definedType)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public static OdDAI_UnderlyingType createObject(OdDAI_ConstructedType constructedType) {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_createObject__SWIG_4(OdDAI_ConstructedType.getCPtr(constructedType)), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check comes before
  /// the director is connected, so a failed native construction throws before any callbacks are
  /// registered.
  /// </summary>
  public OdDAI_UnderlyingType() : this(sdai_GlobalsPINVOKE.new_OdDAI_UnderlyingType(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the chained constructor, because it reads swigCPtr, which is set there, and
    // uses GetType(), which at this point already reports the most derived class.
    SwigDirectorConnect();
    // Registers the instance with DelegateHolder only after SwigDirectorConnect, so the delegate
    // fields it may read are already filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_UnderlyingType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transObj = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The native result is returned as a raw int with no conversion to bool, so callers see whatever
  /// value the native side reports.
  /// </summary>
  public int exists() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_exists(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void unset() {
    sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_unset(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the four kinds has the same shape: an is-test that returns bool, a setter that passes
  /// the argument's handle (zero for null) to native code, and a getter that wraps the returned
  /// pointer with GetRXObject using the flag true.
  /// </summary>
  public bool isSimpleType() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_isSimpleType(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void setSimpleType(OdDAI_SimpleType simpleType) {
    sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_setSimpleType(swigCPtr, OdDAI_SimpleType.getCPtr(simpleType));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SimpleType simpleType() {
    OdDAI_SimpleType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_simpleType(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool isAggregationType() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_isAggregationType(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void setAggregationType(OdDAI_AggregationType aggregationType) {
    sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_setAggregationType(swigCPtr, OdDAI_AggregationType.getCPtr(aggregationType));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_AggregationType aggregationType() {
    OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_aggregationType(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool isDefinedType() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_isDefinedType(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void setDefinedType(OdDAI_DefinedType definedType) {
    sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_setDefinedType(swigCPtr, OdDAI_DefinedType.getCPtr(definedType));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_DefinedType definedType() {
    OdDAI_DefinedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_definedType(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool isConstructedType() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_isConstructedType(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void setConstructedType(OdDAI_ConstructedType constructedType) {
    sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_setConstructedType(swigCPtr, OdDAI_ConstructedType.getCPtr(constructedType));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ConstructedType constructedType() {
    OdDAI_ConstructedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ConstructedType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_constructedType(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public OdTypeCode type() {
    // Unlike the other getters, the raw pointer is wrapped directly rather than through
    // GetRXObject.
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_type(swigCPtr);
    // A zero pointer produces null, so callers get no wrapper around a missing value.
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Element type of the held kind; it is wrapped the same way as the kind getters.
  /// </summary>
  public OdDAI_BaseType elementType() {
    OdDAI_BaseType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BaseType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_elementType(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The domain is itself an OdDAI_UnderlyingType, so it can be inspected with the same is/get
  /// methods, one level down.
  /// </summary>
  public OdDAI_UnderlyingType domain() {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_domain(swigCPtr), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Static and protected, and it takes a raw pointer instead of a wrapper, so it can query the
  /// native class name of any pointer without an instance of this class.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_getRealClassName(ptr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Parameterless factory that hides the base class version with new; it builds an object without
  /// any of the four kinds set, using the sixth native factory entry.
  /// </summary>
  public static new OdDAI_UnderlyingType createObject() {
    OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_createObject__SWIG_5(), true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// One delegate type per native callback slot. Its number matches the swigMethodTypes array and
  /// the director method it wraps, and its position in the director_connect argument list. Raw
  /// IntPtr parameters carry native objects across the boundary.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_1();
  public delegate void SwigDelegateOdDAI_UnderlyingType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_UnderlyingType_3();
  public delegate bool SwigDelegateOdDAI_UnderlyingType_4();
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_5();
  public delegate void SwigDelegateOdDAI_UnderlyingType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_7();
  public delegate uint SwigDelegateOdDAI_UnderlyingType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_UnderlyingType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_UnderlyingType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_UnderlyingType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_UnderlyingType_12();
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_13();
  public delegate bool SwigDelegateOdDAI_UnderlyingType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_UnderlyingType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_UnderlyingType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_UnderlyingType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_18();
  public delegate IntPtr SwigDelegateOdDAI_UnderlyingType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_UnderlyingType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_UnderlyingType_21(IntPtr attribute);

  /// <summary>
  /// The delegates are stored in fields so they stay reachable as long as the wrapper does; native
  /// code keeps only function pointers, and these become invalid once a delegate is collected.
  /// Slots for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateOdDAI_UnderlyingType_0 swigDelegate0;
  private SwigDelegateOdDAI_UnderlyingType_1 swigDelegate1;
  private SwigDelegateOdDAI_UnderlyingType_2 swigDelegate2;
  private SwigDelegateOdDAI_UnderlyingType_3 swigDelegate3;
  private SwigDelegateOdDAI_UnderlyingType_4 swigDelegate4;
  private SwigDelegateOdDAI_UnderlyingType_5 swigDelegate5;
  private SwigDelegateOdDAI_UnderlyingType_6 swigDelegate6;
  private SwigDelegateOdDAI_UnderlyingType_7 swigDelegate7;
  private SwigDelegateOdDAI_UnderlyingType_8 swigDelegate8;
  private SwigDelegateOdDAI_UnderlyingType_9 swigDelegate9;
  private SwigDelegateOdDAI_UnderlyingType_10 swigDelegate10;
  private SwigDelegateOdDAI_UnderlyingType_11 swigDelegate11;
  private SwigDelegateOdDAI_UnderlyingType_12 swigDelegate12;
  private SwigDelegateOdDAI_UnderlyingType_13 swigDelegate13;
  private SwigDelegateOdDAI_UnderlyingType_14 swigDelegate14;
  private SwigDelegateOdDAI_UnderlyingType_15 swigDelegate15;
  private SwigDelegateOdDAI_UnderlyingType_16 swigDelegate16;
  private SwigDelegateOdDAI_UnderlyingType_17 swigDelegate17;
  private SwigDelegateOdDAI_UnderlyingType_18 swigDelegate18;
  private SwigDelegateOdDAI_UnderlyingType_19 swigDelegate19;
  private SwigDelegateOdDAI_UnderlyingType_20 swigDelegate20;
  private SwigDelegateOdDAI_UnderlyingType_21 swigDelegate21;

  /// <summary>
  /// Each check creates a delegate only for methods that the runtime class overrides, so native
  /// calls to methods that are not overridden never enter managed code through these slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_UnderlyingType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_UnderlyingType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_UnderlyingType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_UnderlyingType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_UnderlyingType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_UnderlyingType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_UnderlyingType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_UnderlyingType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_UnderlyingType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_UnderlyingType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_UnderlyingType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_UnderlyingType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_UnderlyingType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_UnderlyingType_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each appear twice because they are overloaded; the
    // separate parameter-type arrays (string versus entity or attribute) let the reflection lookup
    // tell the overloads apart.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_UnderlyingType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_UnderlyingType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_UnderlyingType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_UnderlyingType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_UnderlyingType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_UnderlyingType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_UnderlyingType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_UnderlyingType_21(SwigDirectorMethodtestAttr__SWIG_1);
    // All 22 slots are passed in fixed index order, including the null ones; adding or reordering
    // a slot means changing the delegate types, the fields and this argument list together.
    sdai_GlobalsPINVOKE.OdDAI_UnderlyingType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among the public and non-public instance
  /// methods of the runtime type. The result is true only when the declaring class is a strict
  /// subclass. For example, a class Foo deriving from OdDAI_UnderlyingType that overrides isA gives
  /// DeclaringType Foo and so true, while a plain OdDAI_UnderlyingType gives false, since
  /// IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_UnderlyingType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter types that identify the queryX overload during reflection; arrays with no types
  /// select the parameterless overload of a name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Native code calls this for an overridden queryX. The incoming pointer is wrapped with flags
  /// false and false, the virtual call reaches the override, and the result goes back as a raw
  /// handle, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject result =
      queryX(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(result).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[]{  };
  private IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass result =
      isA();
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(result).Handle;
  }

  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are not allowed to cross back into native code, so each one is caught
    // here and reported to the native side: the OdError family through throw_native_OdError, and
    // any other exception as its ToString text.
    try {
      this.copyFrom(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes3 = new Type[]{  };
  /// <summary>
  /// The managed result is cast to int so the delegate can return a plain integer to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int result =
      (int)(
      drawableType());
      return result;
  }

  private static Type[] swigMethodTypes4 = new Type[]{  };
  private bool SwigDirectorMethodisPersistent() {
    bool result =
      isPersistent();
      return result;
  }

  private static Type[] swigMethodTypes5 = new Type[]{  };
  private IntPtr SwigDirectorMethodid() {
    // The body is wrapped in an immediately invoked lambda so that a value-returning method can
    // keep the same exception reporting as the void callbacks.
    return new Func<System.IntPtr>(() => {
        try {
            var ret =
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return ret.Handle;        
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                sdai_Globals.throw_native_OdError(ex);
                // After the error is reported to native code, the exception is thrown again, so no
                // path leaves the lambda without either a value or an exception.
                throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                sdai_Globals.throw_native_OdError(ex);
                throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                sdai_Globals.throw_native_OdError(ex);
                throw ex;
            } catch (System.Exception e) {
                sdai_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        }) ();
            }

  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// Same catch-and-report pattern as copyFrom, around the managed setGsNode with the cache wrapped
  /// from the raw pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes7 = new Type[]{  };
  /// <summary>
  /// Returns the handle of the cache object the override reports, which is zero when it returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache result =
      gsNode();
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(result).Handle;
  }

  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  /// <summary>
  /// The drawing-related callbacks that follow wrap their raw argument without taking ownership,
  /// call the virtual method, and pass the integer or bool result straight back.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    uint result =
      subSetAttributes(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
      return result;
  }

  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    bool result =
      subWorldDraw(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
      return result;
  }

  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Void drawing callback, so it reports exceptions to native code the same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint result =
      subViewportDrawLogicalFlags(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      return result;
  }

  private static Type[] swigMethodTypes12 = new Type[]{  };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint result =
      subRegenSupportFlags();
      return result;
  }

  private static Type[] swigMethodTypes13 = new Type[]{  };
  /// <summary>
  /// Returns the owning model's handle, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    OdDAI_Model result =
      owningModel();
      return OdDAI_Model.getCPtr(result).Handle;
  }

  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  /// <summary>
  /// The string overload of isInstanceOf; the string is passed through as marshaled, with no
  /// pointer wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool result =
      isInstanceOf(
          entityName);
      return result;
  }

  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  /// <summary>
  /// The entity overload of isInstanceOf wraps the definition pointer first; the two overloads
  /// report through separate slots, 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool result =
      this.isInstanceOf(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      return result;
  }

  private static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  /// <summary>
  /// The isKindOf pair mirrors the isInstanceOf pair and uses slots 16 and 17.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool result =
      isKindOf(
          entityName);
      return result;
  }

  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool result =
      this.isKindOf(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
      return result;
  }

  private static Type[] swigMethodTypes18 = new Type[]{  };
  /// <summary>
  /// Returns the handle of the entity that the override reports as this instance's type.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    OdDAI_Entity result =
      this.getInstanceType();
      return OdDAI_Entity.getCPtr(result).Handle;
  }

  private static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda and rethrow arrangement as id, because the attribute value has to be
    // returned as a raw OdRxValue handle.
    return new Func<System.IntPtr>(() => {
        try {
            var ret =
            this.getAttr(
                attrName)
            ;
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;        
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                sdai_Globals.throw_native_OdError(ex);
                throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                sdai_Globals.throw_native_OdError(ex);
                throw ex;
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                sdai_Globals.throw_native_OdError(ex);
                throw ex;
            } catch (System.Exception e) {
                sdai_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        }) ();
            }

  private static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  /// <summary>
  /// The string overload of testAttr; its bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    bool result =
      this.testAttr(
          attrName);
      return result;
  }

  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };
  /// <summary>
  /// Unlike the other director methods, this one passes true as the first flag to GetRXObject when
  /// it wraps the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool result =
      this.testAttr(
          QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
      return result;
  }
}

}
