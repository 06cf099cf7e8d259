/*
 * Wraps a native list aggregation type for .NET. Each public method passes the stored native
 * pointer to an sdai_GlobalsPINVOKE entry point, and turns any native error recorded during that
 * call into a managed exception. Instances come from native create and cast functions through
 * Helpers.GetRXObject, or from the public constructors, which allocate natively and then connect
 * callbacks. SwigDirectorConnect uses reflection to find which of 22 virtual methods a subclass
 * redeclares, and builds a delegate only for those so native code can reach the managed overrides.
 * Each SwigDirectorMethod turns native pointers into wrappers, calls the managed virtual, and
 * converts the result or any exception back. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  using System;
  using System.Runtime.InteropServices;

/**
  <summary>

OdDAI_ListType derived class from OdDAI_VariableSizeAggregationType.

<group OdSdai_Classes>
</group>
  </summary>
*/
public class OdDAI_ListType : OdDAI_VariableSizeAggregationType {
  /// <summary>
  /// Native pointer as this class sees it, which can differ from the upcast pointer kept by the
  /// base class. HandleRef keeps this wrapper reachable for the length of each P/Invoke call that
  /// takes it. It is set to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// OdDAI_ListType_SWIGUpcast, while this class keeps the raw one. cMemoryOwn decides whether
  /// Dispose will delete the native object. Hidden from editor completion because callers normally
  /// get instances from cast, createObject or the public constructors.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListType(nint cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer of obj. A null obj yields a HandleRef with a zero pointer
  /// rather than throwing, so callers can pass null through to the native side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListType obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads disposing at once cannot both reach
  /// delete_OdDAI_ListType.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed. A second call skips the native work
      // and only forwards to base.Dispose.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later call through this wrapper can
          // delete the same native object again. Wrappers built with cMemoryOwn false only drop
          // their pointer and never delete.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListType(swigCPtr);
        }
        // The pointer is cleared whether or not this wrapper owned the object, so later calls
        // through this wrapper see a zero handle and not a pointer to an object it may no longer
        // rely on.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class also holds its own upcast pointer and ownership flag, so it is always
      // called, even on a repeat dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native cast of pObj to this type; a null pObj is passed as a zero pointer. Hides the base
  /// class cast, so the static type used at the call site decides which cast runs.
  /// </summary>
  public new static OdDAI_ListType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_ListType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ListType>(sdai_GlobalsPINVOKE.OdDAI_ListType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors raised during the call are recorded and not thrown across the boundary. This
    // check rethrows them here as managed exceptions before the result is returned. Every wrapper
    // method in this class repeats it right after its native call.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. Unlike cast and createObject, it passes
  /// false as the second GetRXObject argument; these flags are kept per call as shown.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ListType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that redeclares isA, this calls the SwigExplicit entry
  /// point, which runs the native implementation directly. Otherwise it makes the ordinary virtual
  /// native call. If a subclass override calls base.isA(), the ordinary call would go back through
  /// the director callback to that same override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_ListType_isASwigExplicitOdDAI_ListType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ListType_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA: a subclass that overrides queryX gets the SwigExplicit native entry, so
  /// base.queryX from the override reaches the native implementation instead of looping through the
  /// callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_ListType_queryXSwigExplicitOdDAI_ListType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ListType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory taking all four arguments, including the unique flag that unique() later
  /// reports. The three createObject overloads below differ only in how many arguments they send to
  /// the native side.
  /// </summary>
  public static OdDAI_ListType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound, bool unique) {
    OdDAI_ListType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ListType>(sdai_GlobalsPINVOKE.OdDAI_ListType_createObject__SWIG_0(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound), unique), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only element type and both bounds; unique is not sent.
  /// </summary>
  public static OdDAI_ListType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) {
    OdDAI_ListType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ListType>(sdai_GlobalsPINVOKE.OdDAI_ListType_createObject__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only element type and lower bound; neither upperBound nor unique is sent.
  /// </summary>
  public static OdDAI_ListType createObject(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) {
    OdDAI_ListType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ListType>(sdai_GlobalsPINVOKE.OdDAI_ListType_createObject__SWIG_2(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters. The chained constructor stores swigCPtr first, then pending native errors are
  /// checked, and only then are callbacks connected, because SwigDirectorConnect passes swigCPtr to
  /// native code. The connected object is then given to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdDAI_ListType() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ListType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the parameterless constructor, but allocates through
  /// new_OdDAI_ListType__SWIG_1 with all four arguments. The new native object is owned by this
  /// wrapper.
  /// </summary>
  public OdDAI_ListType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound, bool unique) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListType__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound), unique), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ListType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Three-argument allocation; unique is not passed, otherwise the same setup sequence follows.
  /// </summary>
  public OdDAI_ListType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListType__SWIG_2(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ListType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Two-argument allocation with element type and lower bound only, followed by the same setup
  /// sequence.
  /// </summary>
  public OdDAI_ListType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListType__SWIG_3(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ListType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads the native unique flag. The only shown paths that set it explicitly are the
  /// four-argument constructor and createObject.
  /// </summary>
  public bool unique() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListType_unique(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so it can query the native class name
  /// of any pointer without building an OdDAI_ListType first.
  /// </summary>
  protected static string getRealClassName(nint ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ListType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class parameterless createObject. Calling it through this type creates a native
  /// list type with no arguments, owned by the returned wrapper.
  /// </summary>
  public new static OdDAI_ListType createObject() {
    OdDAI_ListType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ListType>(sdai_GlobalsPINVOKE.OdDAI_ListType_createObject__SWIG_3(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Callback delegates, one per overridable method, with an index matching swigMethodTypes and
  /// SwigDelegateOdDAI_ListType of the same number. Native code keeps only function pointers to
  /// them, so these fields are what keep the delegates from being garbage collected while native
  /// code may still call them. Slots left null tell native code to use its own implementation.
  /// </summary>
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_0 swigDelegate0;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_1 swigDelegate1;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_2 swigDelegate2;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_3 swigDelegate3;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_4 swigDelegate4;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_5 swigDelegate5;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_6 swigDelegate6;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_7 swigDelegate7;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_8 swigDelegate8;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_9 swigDelegate9;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_10 swigDelegate10;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_11 swigDelegate11;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_12 swigDelegate12;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_13 swigDelegate13;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_14 swigDelegate14;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_15 swigDelegate15;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_16 swigDelegate16;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_17 swigDelegate17;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_18 swigDelegate18;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_19 swigDelegate19;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_20 swigDelegate20;
  private OdDAI_ListType.SwigDelegateOdDAI_ListType_21 swigDelegate21;

  /// <summary>
  /// Indexes 0 to 21 must agree across the checks here, the swigMethodTypes arrays, the delegate
  /// types and the argument order of OdDAI_ListType_director_connect. A shifted index would bind a
  /// callback to the wrong native slot. For a plain OdDAI_ListType no method counts as derived, so
  /// all 22 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ListType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ListType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ListType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ListType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ListType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ListType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ListType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ListType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ListType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ListType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ListType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ListType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ListType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ListType_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each have two overloads. They are told apart only by
    // their swigMethodTypes arrays, one holding string and one holding the entity or attribute
    // type, so each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ListType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ListType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ListType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ListType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ListType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ListType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ListType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ListType_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Hands all 22 slots to native code in one call, including null ones. It runs once per
    // constructed object, right after native allocation.
    sdai_GlobalsPINVOKE.OdDAI_ListType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the method on the runtime type using its exact parameter types, across public and
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of OdDAI_ListType. For example, class MyList : OdDAI_ListType that overrides isA gives
  /// DeclaringType MyList, so the result is true. On a plain OdDAI_ListType, isA is declared in
  /// OdDAI_ListType itself, and IsSubclassOf of a type with itself is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ListType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native to managed bridge. It wraps the incoming pointer with GetRXObject, calls the managed
  /// queryX (which may be an override), and returns the raw handle of the result to native code.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  // Type-safe director method for isA
  private nint SwigDirectorMethodisA() {
    // Returns the handle of the class descriptor that the managed isA, possibly overridden,
    // produced.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from a void callback are not rethrown into native code. Each is handed to
  /// sdai_Globals instead: OdError types go to throw_native_OdError, anything else is turned into
  /// its ToString text for throw_native_exception_string. After that the method returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
    this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (System.Exception swig_ex) {
          sdai_Globals.throw_native_exception_string(swig_ex.ToString());
          
    }
    finally {
        
    }}

  private int SwigDirectorMethoddrawableType() {
    // The enum returned by drawableType is passed to native code as its underlying int value.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  // Type-safe director method for id
  private nint SwigDirectorMethodid() {
    // The lambda that is invoked immediately gives a single expression with a return value, while
    // each catch first reports the error to the native side and then rethrows it in managed code.
    // Without the rethrow, the lambda would end a path with no value to return.
    return new System.Func<nint>(() => { try { QUALENIX.Kernel.TD_RootIntegrated.OdDbStub rtn = id(); return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(rtn).Handle; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          throw swig_ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          throw swig_ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          throw swig_ex;
    }
    catch (System.Exception swig_ex) {
          sdai_Globals.throw_native_exception_string(swig_ex.ToString());
          throw swig_ex;
    }
    finally {

    } }).Invoke();}

  /// <summary>
  /// Same exception handling as the copyFrom bridge: the error is reported to native code and the
  /// void callback then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint arg0) {
    try {
    this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (System.Exception swig_ex) {
          sdai_Globals.throw_native_exception_string(swig_ex.ToString());
          
    }
    finally {
        
    }}

  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Passes the native traits pointer to the managed subSetAttributes as a wrapper and returns its
  /// flag bits unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(nint arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(nint arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// A void callback with the same report-and-return exception handling as copyFrom and setGsNode.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          
    }
    catch (System.Exception swig_ex) {
          sdai_Globals.throw_native_exception_string(swig_ex.ToString());
          
    }
    finally {
        
    }}

  /// <summary>
  /// The draw flags returned by the managed method go back to native code as a raw uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  // Type-safe director method for owningModel
  private nint SwigDirectorMethodowningModel() {
    // Converts the model returned by the managed owningModel into its native handle.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  // Type-safe director method for isInstanceOf
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  // Type-safe director method for isInstanceOf
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    // The entity definition arrives as a native pointer and is wrapped before the typed overload
    // of isInstanceOf is called. The string overload above passes the name through unchanged.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  // Type-safe director method for isKindOf
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  // Type-safe director method for isKindOf
  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    // Pointer overload of isKindOf; it wraps the entity definition just as the isInstanceOf bridge
    // does.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  // Type-safe director method for getInstanceType
  private nint SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  // Type-safe director method for getAttr
  private nint SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same immediately invoked lambda as the id bridge, so that a failing getAttr both
    // reports the error natively and rethrows it.
    return new System.Func<nint>(() => { try { QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rtn = getAttr(attrName); return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(rtn).Handle; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          throw swig_ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          throw swig_ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError swig_ex) {
          sdai_Globals.throw_native_OdError(swig_ex);
          throw swig_ex;
    }
    catch (System.Exception swig_ex) {
          sdai_Globals.throw_native_exception_string(swig_ex.ToString());
          throw swig_ex;
    }
    finally {

    } }).Invoke();}

  // Type-safe director method for testAttr
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  // Type-safe director method for testAttr
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    // Unlike the other bridges, this one passes true as the second GetRXObject argument when
    // wrapping the attribute pointer; the flag is kept as shown for this overload.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  // Base class delegate methods lookup
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// These are static initializers, so they run before any instance constructor calls
  /// SwigDirectorConnect. An empty array matches only the parameterless overload in GetMethod.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };

  /// <summary>
  /// Each signature mirrors one native callback slot: object pointers travel as nint, enums as int,
  /// flags as uint, and names as string.
  /// </summary>
  public delegate nint SwigDelegateOdDAI_ListType_0(nint protocolClass);
  public delegate nint SwigDelegateOdDAI_ListType_1();
  public delegate void SwigDelegateOdDAI_ListType_2(nint pSource);
  public delegate int SwigDelegateOdDAI_ListType_3();
  public delegate bool SwigDelegateOdDAI_ListType_4();
  public delegate nint SwigDelegateOdDAI_ListType_5();
  public delegate void SwigDelegateOdDAI_ListType_6(nint arg0);
  public delegate nint SwigDelegateOdDAI_ListType_7();
  public delegate uint SwigDelegateOdDAI_ListType_8(nint arg0);
  public delegate bool SwigDelegateOdDAI_ListType_9(nint arg0);
  public delegate void SwigDelegateOdDAI_ListType_10(nint arg0);
  public delegate uint SwigDelegateOdDAI_ListType_11(nint vd);
  public delegate uint SwigDelegateOdDAI_ListType_12();
  public delegate nint SwigDelegateOdDAI_ListType_13();
  public delegate bool SwigDelegateOdDAI_ListType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_ListType_15(nint entityDef);
  public delegate bool SwigDelegateOdDAI_ListType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_ListType_17(nint entityDef);
  public delegate nint SwigDelegateOdDAI_ListType_18();
  public delegate nint SwigDelegateOdDAI_ListType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_ListType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_ListType_21(nint attribute);
}

}
