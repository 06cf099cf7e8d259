/*
 * Wraps a native real-number simple type so managed code can create one, with or without a
 * precision, and read its precision, type code and names. It can also cast an object to this type
 * or fetch the class descriptor. Each call forwards to an sdai_GlobalsPINVOKE entry point with the
 * native pointer held in swigCPtr, then checks whether the native call left a pending exception
 * and rethrows it. A managed subclass may override virtual members. The public constructors detect
 * those overrides by reflection and register delegates so that native callbacks reach the managed
 * overrides. The virtual wrappers switch to the entry point whose name contains SwigExplicit
 * whenever the runtime type overrides that member.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Derives from OdDAI_SimpleType and shares native ownership with it. The base receives an upcast
/// pointer, while this class keeps its own pointer for calls made at the OdDAI_RealType level.
/// </summary>
public class OdDAI_RealType : OdDAI_SimpleType {
  /// <summary>
  /// Native pointer to the object typed as OdDAI_RealType. It is set once by the pointer
  /// constructor and reset to a zero handle by Dispose, so a disposed wrapper passes a null pointer
  /// to native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. Wrappers built around borrowed
  /// pointers should pass false so that the native object is not deleted twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_RealType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_RealType_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class stores the upcast pointer, and this field stores the original cPtr. The two
    // values can differ, and each native entry point expects its own.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that a null wrapper can be handled. A null argument yields a zero handle, and native
  /// code then receives a null pointer rather than a NullReferenceException being thrown.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_RealType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The ownership flag is cleared before the native delete, so any later pass through Dispose
  /// skips the delete. The handle is zeroed whether or not this wrapper owned the object.
  /// base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_RealType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj becomes a zero handle through OdRxObject.getCPtr. The wrapper is built before the
  /// pending-exception check, so a native failure is rethrown instead of a result being returned.
  /// </summary>
  public static OdDAI_RealType cast(OdRxObject pObj) {
    OdDAI_RealType ret = Helpers.GetRXObject<OdDAI_RealType>(sdai_GlobalsPINVOKE.OdDAI_RealType_cast(OdRxObject.getCPtr(pObj)), true, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor registered for this type. It needs no instance, which is
  /// why it takes no pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_RealType_desc(), false, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class. If a subclass overrides isA, the call goes through the SwigExplicit
  /// entry point; otherwise the ordinary entry point is used. The decision is made again on each
  /// call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_RealType_isASwigExplicitOdDAI_RealType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_RealType_isA(swigCPtr)), false, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA. A null protocolClass is sent as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_RealType_queryXSwigExplicitOdDAI_RealType(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_RealType_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates and owns the native object and sets swigCPtr, and this body
  /// then runs in order. A native failure is rethrown before any director delegates are registered.
  /// SwigDirectorConnect has to follow the chained constructor because it passes swigCPtr to native
  /// code.
  /// </summary>
  public OdDAI_RealType() : this(sdai_GlobalsPINVOKE.new_OdDAI_RealType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_RealType>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The precision value reaches the native constructor unchanged, with no range check on the
  /// managed side. The remaining steps match the parameterless constructor.
  /// </summary>
  public OdDAI_RealType(int precision) : this(sdai_GlobalsPINVOKE.new_OdDAI_RealType__SWIG_1(precision), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_RealType>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads the precision that the native object holds, for example the value given to the int
  /// constructor.
  /// </summary>
  public int precision() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_RealType_precision(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdTypeCode is built with ownership set to true, so the caller's wrapper disposes
  /// the native type code. A zero pointer gives null. The override test chooses the entry point in
  /// the same way as isA.
  /// </summary>
  public override OdTypeCode type() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_RealType_typeSwigExplicitOdDAI_RealType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_RealType_type(swigCPtr));
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the type name as a managed string. Overrides are routed through the explicit entry
  /// point, as with the other virtual members.
  /// </summary>
  public override string name() {
    string ret = (SwigDerivedClassHasMethod("name", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_RealType_nameSwigExplicitOdDAI_RealType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_RealType_name(swigCPtr)); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same routing as name, but calls the native nameUpperCase entry points.
  /// </summary>
  public override string nameUpperCase() {
    string ret = (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24) ? sdai_GlobalsPINVOKE.OdDAI_RealType_nameUpperCaseSwigExplicitOdDAI_RealType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_RealType_nameUpperCase(swigCPtr)); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so derived wrappers can ask for the native class
  /// name before any managed object exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_RealType_getRealClassName(ptr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the static factory and wraps it. A pending native
  /// exception is checked before the wrapper is returned.
  /// </summary>
  public static OdDAI_RealType createObject() {
    OdDAI_RealType ret = Helpers.GetRXObject<OdDAI_RealType>(sdai_GlobalsPINVOKE.OdDAI_RealType_createObject(), true, true); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Callback signatures for native-to-managed calls. The number N in each delegate name lines up
  /// with the field swigDelegateN, the array swigMethodTypesN and the Nth delegate argument of
  /// director_connect. Object arguments and results cross the boundary as raw IntPtr values.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_RealType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_RealType_1();
  public delegate void SwigDelegateOdDAI_RealType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_RealType_3();
  public delegate bool SwigDelegateOdDAI_RealType_4();
  public delegate IntPtr SwigDelegateOdDAI_RealType_5();
  public delegate void SwigDelegateOdDAI_RealType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_RealType_7();
  public delegate uint SwigDelegateOdDAI_RealType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_RealType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_RealType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_RealType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_RealType_12();
  public delegate IntPtr SwigDelegateOdDAI_RealType_13();
  public delegate bool SwigDelegateOdDAI_RealType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_RealType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_RealType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_RealType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_RealType_18();
  public delegate IntPtr SwigDelegateOdDAI_RealType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_RealType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_RealType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_RealType_22();
  /// <summary>
  /// Native code reads these string results as null-terminated wide-character strings.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_RealType_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_RealType_24();
  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method, and a null value
  /// is passed to native code for that slot. Holding the delegates in instance fields keeps them
  /// reachable while the wrapper is alive, which native callbacks depend on.
  /// </summary>
  private SwigDelegateOdDAI_RealType_0 swigDelegate0;
  private SwigDelegateOdDAI_RealType_1 swigDelegate1;
  private SwigDelegateOdDAI_RealType_2 swigDelegate2;
  private SwigDelegateOdDAI_RealType_3 swigDelegate3;
  private SwigDelegateOdDAI_RealType_4 swigDelegate4;
  private SwigDelegateOdDAI_RealType_5 swigDelegate5;
  private SwigDelegateOdDAI_RealType_6 swigDelegate6;
  private SwigDelegateOdDAI_RealType_7 swigDelegate7;
  private SwigDelegateOdDAI_RealType_8 swigDelegate8;
  private SwigDelegateOdDAI_RealType_9 swigDelegate9;
  private SwigDelegateOdDAI_RealType_10 swigDelegate10;
  private SwigDelegateOdDAI_RealType_11 swigDelegate11;
  private SwigDelegateOdDAI_RealType_12 swigDelegate12;
  private SwigDelegateOdDAI_RealType_13 swigDelegate13;
  private SwigDelegateOdDAI_RealType_14 swigDelegate14;
  private SwigDelegateOdDAI_RealType_15 swigDelegate15;
  private SwigDelegateOdDAI_RealType_16 swigDelegate16;
  private SwigDelegateOdDAI_RealType_17 swigDelegate17;
  private SwigDelegateOdDAI_RealType_18 swigDelegate18;
  private SwigDelegateOdDAI_RealType_19 swigDelegate19;
  private SwigDelegateOdDAI_RealType_20 swigDelegate20;
  private SwigDelegateOdDAI_RealType_21 swigDelegate21;
  private SwigDelegateOdDAI_RealType_22 swigDelegate22;
  private SwigDelegateOdDAI_RealType_23 swigDelegate23;
  private SwigDelegateOdDAI_RealType_24 swigDelegate24;

  /// <summary>
  /// Fills only the slots whose methods the runtime type overrides. For example, a subclass that
  /// overrides only name sets swigDelegate23, and the other 24 delegates stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_RealType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_RealType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_RealType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_RealType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_RealType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_RealType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_RealType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_RealType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_RealType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_RealType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_RealType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_RealType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_RealType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_RealType_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr each have two overloads. Each pair is told apart by its
    // parameter-type array, a string in one slot and an entity or attribute type in the other, so
    // each overload gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_RealType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_RealType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_RealType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_RealType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_RealType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_RealType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_RealType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_RealType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_RealType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_RealType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_RealType_24(SwigDirectorMethodnameUpperCase);
    // All 25 slots are passed in their fixed numeric order. Native code maps each callback by
    // position, so renumbering any slot would send calls to the wrong method.
    sdai_GlobalsPINVOKE.OdDAI_RealType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types given, including
  /// non-public instance methods. IsSubclassOf is false when the declaring type is OdDAI_RealType
  /// itself or one of its bases. For example, a name declared only in OdDAI_RealType yields false,
  /// and an override in a subclass yields true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_RealType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The incoming pointer is wrapped as OdRxClass before the managed override is called. The result
  /// goes back as a raw handle, and a null result becomes zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom returns nothing, so any exception from the override is passed to native code instead
  /// of unwinding through it. The OdError-family catches come first, and any other exception is
  /// sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (Exception e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The enum result is converted to int to match the delegate signature that native code expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside an invoked Func so that it can produce the return value. After
  /// reporting the error to native code, each catch rethrows, which satisfies the compiler's
  /// requirement that every path returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(delegate()  { try { global::System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(id()); return ret.Handle; } catch (OdEdEmptyInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  /// <summary>
  /// setGsNode returns nothing; its exceptions are reported to native code through the same catch
  /// sequence as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (OdEdEmptyInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (Exception e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The cache returned by the override goes back as a raw handle, or as zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The incoming traits pointer is wrapped before the call, and the override's flags are returned
  /// to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Uses the same reporting sequence as copyFrom, because the override returns nothing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (OdEdOtherInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); } catch (Exception e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The parameter is named vd here, while subViewportDraw's is arg0. Both wrap the pointer as
  /// OdGiViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model goes back as a raw handle, or as zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The native entity definition is wrapped as OdDAI_Entity so that it selects the entity overload
  /// rather than the string one.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The instance type goes back as a raw handle through OdDAI_Entity.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same Func wrapper pattern as id: an error from getAttr is reported to native code
  /// and then rethrown, and a successful result goes back as the OdRxValue handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(delegate()  { try { global::System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch (OdEdEmptyInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e; } catch (OdEdOtherInput e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { global::QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second argument to GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native code receives the type code handle returned by the override, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// The marshalling attribute here matches the one on the delegate, so native code gets the string
  /// in the same wide form.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return name();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodnameUpperCase() {
    return nameUpperCase();
  }

  /// <summary>
  /// Parameter lists used both for the reflection lookup and for the override checks in the virtual
  /// wrappers. An empty array matches only the parameterless overload. Slots 14, 16, 19 and 20 all
  /// use string but differ by the method name they are paired with.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes22 = new Type[] {  };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] {  };
}

}
