/*
 * Wraps a native string-type schema object, described by a fixed-width flag and a width, in a
 * managed class. Each call goes through sdai_GlobalsPINVOKE to a native entry point keyed by the
 * pointer in swigCPtr, then checks SWIGPendingException and rethrows whatever the native side
 * recorded. Objects built with the public constructors also wire up callbacks: SwigDirectorConnect
 * uses reflection to find which virtual methods a managed subclass overrides, wraps each found one
 * in a delegate, and hands all twenty-five slots to native code so native calls can reach the
 * override. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDAI_StringType : OdDAI_SimpleType {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// P/Invoke call that passes it. Dispose resets it to a zero handle, and any later forwarding
  /// call then passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_StringType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_StringType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_StringType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the native delete, and the handle is zeroed afterwards,
    // so a second Dispose call skips both steps and cannot delete twice. base.Dispose runs on
    // every call, whether or not the handle was already zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_StringType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_StringType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // getCPtr turns a null pObj into a zero pointer before the native cast, and the native result
    // is wrapped through GetRXObject.
    OdDAI_StringType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringType>(sdai_GlobalsPINVOKE.OdDAI_StringType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for the type as a whole, unlike isA, which asks a specific
    // instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_StringType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point is called instead of the
    // virtual one, so a base call from that override does not route back through the callback into
    // the override itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_StringType_isASwigExplicitOdDAI_StringType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_StringType_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override test as isA, using swigMethodTypes0 so that only a queryX taking one OdRxClass
    // counts as an override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_StringType_queryXSwigExplicitOdDAI_StringType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_StringType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_StringType createObject(bool fixedWidth, int width) {
    // Static factory that wraps the native object through GetRXObject; unlike the public
    // constructors, it does not call SwigDirectorConnect here.
    OdDAI_StringType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringType>(sdai_GlobalsPINVOKE.OdDAI_StringType_createObject__SWIG_0(fixedWidth, width), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_StringType createObject(bool fixedWidth) {
    // Factory overload that supplies only the fixed-width flag and leaves the width to the native
    // side.
    OdDAI_StringType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringType>(sdai_GlobalsPINVOKE.OdDAI_StringType_createObject__SWIG_1(fixedWidth), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_StringType() : this(sdai_GlobalsPINVOKE.new_OdDAI_StringType__SWIG_0(), true) {
    // The pending-exception check runs before SwigDirectorConnect, so a failed native construction
    // throws before any callbacks are attached to the pointer.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_StringType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdDAI_StringType(bool fixedWidth, int width) : this(sdai_GlobalsPINVOKE.new_OdDAI_StringType__SWIG_1(fixedWidth, width), true) {
    // Same sequence as the parameterless constructor: native create, exception check, callback
    // wiring, delegate registration.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_StringType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdDAI_StringType(bool fixedWidth) : this(sdai_GlobalsPINVOKE.new_OdDAI_StringType__SWIG_2(fixedWidth), true) {
    // Same sequence as the other public constructors, but only the fixed-width flag is passed to
    // native code.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_StringType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public int width() {
    // Read directly from the native object; there is no override check because this method is not
    // virtual.
    int ret = sdai_GlobalsPINVOKE.OdDAI_StringType_width(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool fixedWidth() {
    // Plain native read, with no override check, just like width.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_StringType_fixedWidth(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdTypeCode type() {
    // A subclass override is detected with swigMethodTypes22, which is empty because type takes no
    // parameters.
    IntPtr cPtr = SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_StringType_typeSwigExplicitOdDAI_StringType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_StringType_type(swigCPtr);
    // A zero native pointer becomes null; otherwise the new OdTypeCode is created with ownership
    // set to true, so disposing the returned wrapper frees that native type code.
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    // When a subclass overrides name, the explicit entry point is used, just as for isA.
    string ret = SwigDerivedClassHasMethod("name", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_StringType_nameSwigExplicitOdDAI_StringType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_StringType_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string nameUpperCase() {
    // Uses the same override test and explicit-entry choice as name, with slot 24.
    string ret = SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24) ? sdai_GlobalsPINVOKE.OdDAI_StringType_nameUpperCaseSwigExplicitOdDAI_StringType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_StringType_nameUpperCase(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can be used without any wrapper instance; the result
    // comes straight from native code.
    string ret = sdai_GlobalsPINVOKE.OdDAI_StringType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_StringType createObject() {
    // Parameterless factory; the native side picks both the width and the fixed-width flag.
    OdDAI_StringType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringType>(sdai_GlobalsPINVOKE.OdDAI_StringType_createObject__SWIG_2(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each slot N pairs the method name with swigMethodTypesN and fills swigDelegateN only when a
    // subclass overrides it. For example, a subclass that overrides only name() sets
    // swigDelegate23 and leaves the other twenty-four slots null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDAI_StringType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDAI_StringType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDAI_StringType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDAI_StringType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDAI_StringType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDAI_StringType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDAI_StringType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDAI_StringType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDAI_StringType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDAI_StringType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDAI_StringType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDAI_StringType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDAI_StringType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDAI_StringType_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDAI_StringType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDAI_StringType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDAI_StringType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDAI_StringType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDAI_StringType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDAI_StringType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDAI_StringType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDAI_StringType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDAI_StringType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDAI_StringType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDAI_StringType_24(SwigDirectorMethodnameUpperCase);
    // The delegates are passed by position, so the order 0 to 24 must line up with the native
    // connect signature; null slots are passed through as well.
    sdai_GlobalsPINVOKE.OdDAI_StringType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod matches the exact parameter types and includes non-public members, so protected
    // overrides are found and overloads such as the two isInstanceOf forms are told apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for OdDAI_StringType itself, so a plain instance reports no overrides.
    // A class that derives from it and redeclares name reports true, because the method's
    // DeclaringType is that subclass.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_StringType));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this with a raw class pointer; it is wrapped without ownership, the
    // virtual queryX runs, and a null result comes back as a zero handle through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle of the descriptor that isA produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are caught here so they do not cross back into native code; each one is re-raised
    // on the native side instead.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the native delegate signature.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The exceptions are reported to native code exactly as in copyFrom.
    try {
    HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      // The rethrow after reporting gives this value-returning method an exit on every catch path.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // The cache pointer is wrapped without ownership before it reaches the virtual setGsNode;
      // errors are translated as in copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache returned by gsNode becomes a zero handle through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // There is no catch here, unlike copyFrom, so an exception from the override is not translated
    // for native code.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    // Wraps the world-draw pointer and returns the override's bool directly.
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Viewport drawing has no return value, so errors are reported natively and then swallowed,
      // as in setGsNode.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the override's flags unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's flags unchanged.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // A null model becomes a zero handle through OdDAI_Model.getCPtr.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload; slot 14 is kept separate from slot 15 by its parameter type.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity pointer is wrapped without ownership before it reaches the OdDAI_Entity overload.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Mirrors isInstanceOf for the string form of isKindOf.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Mirrors the entity form of isInstanceOf.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // A null entity becomes a zero handle.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Exceptions are reported natively and then rethrown, as in the id callback.
    try {
    HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    // String form of testAttr, matched through swigMethodTypes20.
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, this one passes true as the first GetRXObject flag when it wraps
    // the attribute pointer.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// The returned string is marshaled as a wide-character string, matching the attribute on
  /// delegate type 23.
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
  /// Native-facing signatures, one per callback slot: managed wrapper types show up as IntPtr, and
  /// enum results show up as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_StringType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_StringType_1();
  public delegate void SwigDelegateOdDAI_StringType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_StringType_3();
  public delegate bool SwigDelegateOdDAI_StringType_4();
  public delegate IntPtr SwigDelegateOdDAI_StringType_5();
  public delegate void SwigDelegateOdDAI_StringType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_StringType_7();
  public delegate uint SwigDelegateOdDAI_StringType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_StringType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_StringType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_StringType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_StringType_12();
  public delegate IntPtr SwigDelegateOdDAI_StringType_13();
  public delegate bool SwigDelegateOdDAI_StringType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_StringType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_StringType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_StringType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_StringType_18();
  public delegate IntPtr SwigDelegateOdDAI_StringType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_StringType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_StringType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_StringType_22();
  /// <summary>
  /// The return marshaling must match SwigDirectorMethodname, or native code would read the string
  /// in a different encoding.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_StringType_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_StringType_24();

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to select the exact overload; for example,
  /// 14 and 15 both name isInstanceOf and differ only by string versus OdDAI_Entity.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
  /// <summary>
  /// Held in instance fields so that each delegate handed to native code in SwigDirectorConnect
  /// stays reachable for as long as this wrapper does.
  /// </summary>
  private SwigDelegateOdDAI_StringType_0 swigDelegate0;
  private SwigDelegateOdDAI_StringType_1 swigDelegate1;
  private SwigDelegateOdDAI_StringType_2 swigDelegate2;
  private SwigDelegateOdDAI_StringType_3 swigDelegate3;
  private SwigDelegateOdDAI_StringType_4 swigDelegate4;
  private SwigDelegateOdDAI_StringType_5 swigDelegate5;
  private SwigDelegateOdDAI_StringType_6 swigDelegate6;
  private SwigDelegateOdDAI_StringType_7 swigDelegate7;
  private SwigDelegateOdDAI_StringType_8 swigDelegate8;
  private SwigDelegateOdDAI_StringType_9 swigDelegate9;
  private SwigDelegateOdDAI_StringType_10 swigDelegate10;
  private SwigDelegateOdDAI_StringType_11 swigDelegate11;
  private SwigDelegateOdDAI_StringType_12 swigDelegate12;
  private SwigDelegateOdDAI_StringType_13 swigDelegate13;
  private SwigDelegateOdDAI_StringType_14 swigDelegate14;
  private SwigDelegateOdDAI_StringType_15 swigDelegate15;
  private SwigDelegateOdDAI_StringType_16 swigDelegate16;
  private SwigDelegateOdDAI_StringType_17 swigDelegate17;
  private SwigDelegateOdDAI_StringType_18 swigDelegate18;
  private SwigDelegateOdDAI_StringType_19 swigDelegate19;
  private SwigDelegateOdDAI_StringType_20 swigDelegate20;
  private SwigDelegateOdDAI_StringType_21 swigDelegate21;
  private SwigDelegateOdDAI_StringType_22 swigDelegate22;
  private SwigDelegateOdDAI_StringType_23 swigDelegate23;
  private SwigDelegateOdDAI_StringType_24 swigDelegate24;
}

}
