/*
 * Wraps a native logical-type object behind a managed class, so its type name, type code and class
 * descriptor can be read from .NET and a .NET subclass can override its virtual methods. Each
 * wrapper method calls into sdai_GlobalsPINVOKE with the stored native pointer, then checks for a
 * pending native exception and rethrows it as a managed one. For overridable methods, the
 * constructor uses reflection to find which methods a subclass overrides and wraps each one in a
 * delegate. It hands all the delegates to the native side, which calls back through the private
 * SwigDirectorMethod handlers. Those handlers turn native pointers into wrapper objects, call the
 * virtual method and return a raw handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Sdai.sdai {

public class OdDAI_LogicalType : OdDAI_SimpleType {
  /// <summary>
  /// Native pointer to this object as its own type; the base class gets a separately upcast pointer
  /// from the constructor, so the two can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object, and it is passed to the base so the base tracks the same ownership.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_LogicalType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_LogicalType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null straight to native calls
  /// without a check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_LogicalType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both delete the object.
  /// The ownership flag is cleared before the delete and the handle is then zeroed, so a second
  /// call skips both steps. base.Dispose runs on every call, including later ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_LogicalType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the result; a pending native error
  /// is raised only after the wrapper call returns.
  /// </summary>
  public static new OdDAI_LogicalType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_LogicalType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_LogicalType>(sdai_GlobalsPINVOKE.OdDAI_LogicalType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor shared by all objects of this type, not the runtime class
  /// of one instance; isA gives the latter.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_LogicalType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the explicit native entry point is called instead of the virtual
  /// one. A base call from that override then reaches the native implementation rather than going
  /// back through the director callback into the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_LogicalType_isASwigExplicitOdDAI_LogicalType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_LogicalType_isA(swigCPtr)), false , true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice between explicit and virtual native entry points as isA. The protocol class is
  /// passed as its native handle, so a null protocolClass becomes a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_LogicalType_queryXSwigExplicitOdDAI_LogicalType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_LogicalType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Any other pointer is wrapped in a new OdTypeCode that owns
  /// it, so disposing that OdTypeCode frees the native value.
  /// </summary>
  public override OdTypeCode type() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_LogicalType_typeSwigExplicitOdDAI_LogicalType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_LogicalType_type(swigCPtr));
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled back from native memory. The subclass check decides whether an
  /// overriding .NET name() is bypassed in favour of the native implementation.
  /// </summary>
  public override string name() {
    string ret = (SwigDerivedClassHasMethod("name", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_LogicalType_nameSwigExplicitOdDAI_LogicalType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_LogicalType_name(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same path as name(), using the upper-case native entry point.
  /// </summary>
  public override string nameUpperCase() {
    string ret = (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24) ? sdai_GlobalsPINVOKE.OdDAI_LogicalType_nameUpperCaseSwigExplicitOdDAI_LogicalType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_LogicalType_nameUpperCase(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it reports the native class name for any pointer without needing
  /// a wrapper instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_LogicalType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native factory instead of the constructor, so no director
  /// delegates are connected and .NET overrides are not called back from native code.
  /// </summary>
  public static new OdDAI_LogicalType createObject() {
    OdDAI_LogicalType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_LogicalType>(sdai_GlobalsPINVOKE.OdDAI_LogicalType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object must exist and must not have raised an error before
  /// SwigDirectorConnect reads swigCPtr. The delegate fields are only set during the connect step,
  /// so DelegateHolder sees them filled.
  /// </summary>
  public OdDAI_LogicalType() : this(sdai_GlobalsPINVOKE.new_OdDAI_LogicalType(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides; the others stay null. All
  /// twenty-five fields are passed in one fixed order that matches the delegate types and
  /// swigMethodTypes indices. For a plain OdDAI_LogicalType every check is false, so twenty-five
  /// nulls are passed.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_LogicalType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_LogicalType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_LogicalType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_LogicalType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_LogicalType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_LogicalType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_LogicalType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_LogicalType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_LogicalType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_LogicalType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_LogicalType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_LogicalType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_LogicalType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_LogicalType_13(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf and testAttr are overloaded. The separate type arrays, a string in
    // one and an entity or attribute type in the other, let reflection check each overload on its
    // own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_LogicalType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_LogicalType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_LogicalType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_LogicalType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_LogicalType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_LogicalType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_LogicalType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_LogicalType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_LogicalType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_LogicalType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_LogicalType_24(SwigDirectorMethodnameUpperCase);
    sdai_GlobalsPINVOKE.OdDAI_LogicalType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Finds the method on the runtime type by exact name and parameter types, searching public and
  /// non-public instance members. IsSubclassOf is strict, so a method declared in this class
  /// returns false. Example: class Foo : OdDAI_LogicalType overriding name() gives DeclaringType
  /// Foo, which is a subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_LogicalType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. The incoming pointer is wrapped without taking ownership, the
  /// managed override runs, and a null result goes back as a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the managed isA result; the wrapper object itself stays on the
  /// .NET side.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions cannot cross into native code, so each one is reported to the native side. The
  /// input and OdError cases are matched first, because OdError would otherwise catch them;
  /// anything else is passed on as its text. With no return value, nothing follows the report.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); 
    }
  }

  /// <summary>
  /// The drawable type enum crosses the boundary as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// After reporting the error to native code, each handler rethrows, because C# requires a
  /// value-returning method to return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  }

  /// <summary>
  /// Same catch order and reporting as copyFrom; the graphics cache pointer is wrapped without
  /// taking ownership.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr arg0) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); 
    }
  }

  /// <summary>
  /// A null cache from gsNode() becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits pointer is wrapped without ownership, and the flag bits from the override are
  /// returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(System.IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// The boolean from the .NET override goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Void callback, so the errors are only reported to native code, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); 
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped the same way as in subViewportDraw, and the uint result
  /// goes back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from owningModel() is returned to native code as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload gets the entity name already marshalled to a .NET string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition is wrapped without ownership before the override receives it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// A null entity from getInstanceType() goes back as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow pattern as the id callback, since a value must be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, the attribute is wrapped with the first GetRXObject flag set to
  /// true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A null OdTypeCode from the override goes back as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// The returned string is marshalled as a null-terminated UTF-16 string, matching the attribute
  /// on the delegate type for slot 23.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return name();
  }

  /// <summary>
  /// Same wide-string return marshalling as name(), matching the delegate type for slot 24.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodnameUpperCase() {
    return nameUpperCase();
  }

  /// <summary>
  /// Each delegate's signature mirrors the native callback for the same slot. Pointers stand in for
  /// objects, int for the drawable enum, and uint for flag sets.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_0(System.IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_1();
  public delegate void SwigDelegateOdDAI_LogicalType_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_LogicalType_3();
  public delegate bool SwigDelegateOdDAI_LogicalType_4();
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_5();
  public delegate void SwigDelegateOdDAI_LogicalType_6(System.IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_7();
  public delegate uint SwigDelegateOdDAI_LogicalType_8(System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_LogicalType_9(System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_LogicalType_10(System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_LogicalType_11(System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_LogicalType_12();
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_13();
  public delegate bool SwigDelegateOdDAI_LogicalType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_LogicalType_15(System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_LogicalType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_LogicalType_17(System.IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_18();
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_LogicalType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_LogicalType_21(System.IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_LogicalType_22();
  /// <summary>
  /// The delegate and the handler must declare the same return marshalling, or native code would
  /// read the string in the wrong format.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_LogicalType_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_LogicalType_24();

  /// <summary>
  /// The delegates are kept in instance fields so they stay reachable as long as this wrapper is,
  /// while native code holds callbacks to them.
  /// </summary>
  SwigDelegateOdDAI_LogicalType_0 swigDelegate0;
  SwigDelegateOdDAI_LogicalType_1 swigDelegate1;
  SwigDelegateOdDAI_LogicalType_2 swigDelegate2;
  SwigDelegateOdDAI_LogicalType_3 swigDelegate3;
  SwigDelegateOdDAI_LogicalType_4 swigDelegate4;
  SwigDelegateOdDAI_LogicalType_5 swigDelegate5;
  SwigDelegateOdDAI_LogicalType_6 swigDelegate6;
  SwigDelegateOdDAI_LogicalType_7 swigDelegate7;
  SwigDelegateOdDAI_LogicalType_8 swigDelegate8;
  SwigDelegateOdDAI_LogicalType_9 swigDelegate9;
  SwigDelegateOdDAI_LogicalType_10 swigDelegate10;
  SwigDelegateOdDAI_LogicalType_11 swigDelegate11;
  SwigDelegateOdDAI_LogicalType_12 swigDelegate12;
  SwigDelegateOdDAI_LogicalType_13 swigDelegate13;
  SwigDelegateOdDAI_LogicalType_14 swigDelegate14;
  SwigDelegateOdDAI_LogicalType_15 swigDelegate15;
  SwigDelegateOdDAI_LogicalType_16 swigDelegate16;
  SwigDelegateOdDAI_LogicalType_17 swigDelegate17;
  SwigDelegateOdDAI_LogicalType_18 swigDelegate18;
  SwigDelegateOdDAI_LogicalType_19 swigDelegate19;
  SwigDelegateOdDAI_LogicalType_20 swigDelegate20;
  SwigDelegateOdDAI_LogicalType_21 swigDelegate21;
  SwigDelegateOdDAI_LogicalType_22 swigDelegate22;
  SwigDelegateOdDAI_LogicalType_23 swigDelegate23;
  SwigDelegateOdDAI_LogicalType_24 swigDelegate24;

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod. Index n belongs
  /// to delegate slot n, so adding or reordering a method means changing these arrays, the delegate
  /// types, the fields and the connect call together.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[]{  };
  static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[]{  };
  static Type[] swigMethodTypes4 = new Type[]{  };
  static Type[] swigMethodTypes5 = new Type[]{  };
  static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[]{  };
  static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes12 = new Type[]{  };
  static Type[] swigMethodTypes13 = new Type[]{  };
  static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes18 = new Type[]{  };
  static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };
  static Type[] swigMethodTypes22 = new Type[]{  };
  static Type[] swigMethodTypes23 = new Type[]{  };
  static Type[] swigMethodTypes24 = new Type[]{  };

  private object locker = new object();

}

}
