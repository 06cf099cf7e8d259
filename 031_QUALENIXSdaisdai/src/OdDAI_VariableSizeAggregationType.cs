/*
 * Wraps a native variable-size aggregation type object for managed code. It holds a handle to the
 * native object and forwards construction, casting, class-descriptor lookup and bound queries to
 * sdai_GlobalsPINVOKE entry points, turning any pending native error into a managed exception
 * after each call. When a managed subclass overrides one of the listed virtual methods, each
 * public constructor registers callback delegates with the native object so native code calls back
 * into that override. Reflection on the runtime type decides which of the 22 callbacks are
 * registered. Disposal deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this type and override a listed virtual method to have native code dispatch to the
/// managed override. The bridge is wired up only by the public constructors, not by the
/// pointer-taking constructor.
/// </summary>
public class OdDAI_VariableSizeAggregationType : OdDAI_AggregationType {
  /// <summary>
  /// Native pointer to this specific class, kept apart from the upcast pointer handed to the base.
  /// HandleRef keeps this wrapper reachable until a P/Invoke call using it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates live in fields so the garbage collector does not reclaim them while native
  /// code still holds function pointers to them. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdDAI_VariableSizeAggregationType_0 swigDelegate0;
  private SwigDelegateOdDAI_VariableSizeAggregationType_1 swigDelegate1;
  private SwigDelegateOdDAI_VariableSizeAggregationType_2 swigDelegate2;
  private SwigDelegateOdDAI_VariableSizeAggregationType_3 swigDelegate3;
  private SwigDelegateOdDAI_VariableSizeAggregationType_4 swigDelegate4;
  private SwigDelegateOdDAI_VariableSizeAggregationType_5 swigDelegate5;
  private SwigDelegateOdDAI_VariableSizeAggregationType_6 swigDelegate6;
  private SwigDelegateOdDAI_VariableSizeAggregationType_7 swigDelegate7;
  private SwigDelegateOdDAI_VariableSizeAggregationType_8 swigDelegate8;
  private SwigDelegateOdDAI_VariableSizeAggregationType_9 swigDelegate9;
  private SwigDelegateOdDAI_VariableSizeAggregationType_10 swigDelegate10;
  private SwigDelegateOdDAI_VariableSizeAggregationType_11 swigDelegate11;
  private SwigDelegateOdDAI_VariableSizeAggregationType_12 swigDelegate12;
  private SwigDelegateOdDAI_VariableSizeAggregationType_13 swigDelegate13;
  private SwigDelegateOdDAI_VariableSizeAggregationType_14 swigDelegate14;
  private SwigDelegateOdDAI_VariableSizeAggregationType_15 swigDelegate15;
  private SwigDelegateOdDAI_VariableSizeAggregationType_16 swigDelegate16;
  private SwigDelegateOdDAI_VariableSizeAggregationType_17 swigDelegate17;
  private SwigDelegateOdDAI_VariableSizeAggregationType_18 swigDelegate18;
  private SwigDelegateOdDAI_VariableSizeAggregationType_19 swigDelegate19;
  private SwigDelegateOdDAI_VariableSizeAggregationType_20 swigDelegate20;
  private SwigDelegateOdDAI_VariableSizeAggregationType_21 swigDelegate21;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_VariableSizeAggregationType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_VariableSizeAggregationType obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // call failing on the managed side.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards. A
  /// second Dispose therefore neither deletes again nor uses the old pointer. base.Dispose runs in
  /// every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_VariableSizeAggregationType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the other object's native pointer to the native cast and wraps whatever pointer comes
  /// back through Helpers.GetRXObject.
  /// </summary>
  public static OdDAI_VariableSizeAggregationType cast(OdRxObject pObj) {
    OdDAI_VariableSizeAggregationType ret = Helpers.GetRXObject<OdDAI_VariableSizeAggregationType>(sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded in a pending slot rather than thrown across the native boundary.
    // Checking the slot here raises them as managed exceptions before a result is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit variant runs the native class's own implementation
  /// directly. A virtual native call would route back through the callback into the managed
  /// override, so a base.isA() call from that override would recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_isASwigExplicitOdDAI_VariableSizeAggregationType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, passing the protocol class's native
  /// pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_queryXSwigExplicitOdDAI_VariableSizeAggregationType(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The steps run in a fixed order: native construction, then the error check, then callback
  /// registration. SwigDirectorConnect needs swigCPtr, which the chained constructor has already
  /// set.
  /// </summary>
  public OdDAI_VariableSizeAggregationType() : this(sdai_GlobalsPINVOKE.new_OdDAI_VariableSizeAggregationType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the native object from the element type and both bounds. Each argument is passed as its
  /// native pointer, and a null argument becomes a zero pointer.
  /// </summary>
  public OdDAI_VariableSizeAggregationType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound, OdDAI_Bound upperBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_VariableSizeAggregationType__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound), OdDAI_Bound.getCPtr(upperBound)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Passes only the element type and the lower bound; no upper bound reaches the native
  /// constructor.
  /// </summary>
  public OdDAI_VariableSizeAggregationType(OdDAI_BaseType elementType, OdDAI_Bound lowerBound) : this(sdai_GlobalsPINVOKE.new_OdDAI_VariableSizeAggregationType__SWIG_2(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerBound)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Wraps the native bound pointer returned for this object.
  /// </summary>
  public OdDAI_Bound lowerBound() {
    OdDAI_Bound ret = Helpers.GetRXObject<OdDAI_Bound>(sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_lowerBound(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does the same for the upper bound, following the same error check.
  /// </summary>
  public OdDAI_Bound upperBound() {
    OdDAI_Bound ret = Helpers.GetRXObject<OdDAI_Bound>(sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_upperBound(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name. It takes a raw pointer, so it can be asked about any
  /// native object, not only this wrapper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that builds the object on the native side and hides the base createObject.
  /// </summary>
  new public static OdDAI_VariableSizeAggregationType createObject() {
    OdDAI_VariableSizeAggregationType ret = Helpers.GetRXObject<OdDAI_VariableSizeAggregationType>(sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, a delegate is created only if a subclass overrides it. All 22
  /// slots, null ones included, are then passed positionally to the native connect call. Argument
  /// position N must stay paired with swigDelegateN and swigMethodTypesN. isInstanceOf, isKindOf
  /// and testAttr each take two slots, told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_VariableSizeAggregationType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_VariableSizeAggregationType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_VariableSizeAggregationType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_VariableSizeAggregationType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_VariableSizeAggregationType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_VariableSizeAggregationType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_VariableSizeAggregationType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_VariableSizeAggregationType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_VariableSizeAggregationType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_VariableSizeAggregationType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_VariableSizeAggregationType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_VariableSizeAggregationType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_VariableSizeAggregationType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_VariableSizeAggregationType_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_VariableSizeAggregationType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_VariableSizeAggregationType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_VariableSizeAggregationType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_VariableSizeAggregationType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_VariableSizeAggregationType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_VariableSizeAggregationType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_VariableSizeAggregationType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_VariableSizeAggregationType_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_VariableSizeAggregationType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up a public or non-public instance method by name and exact parameter types on the
  /// runtime type. IsSubclassOf is false for this class itself, so the result is true only when the
  /// declaring type derives from it. For example, a subclass that overrides isA makes GetMethod
  /// return that subclass's isA, giving true. A plain instance of this class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_VariableSizeAggregationType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. The pointer is wrapped, the virtual queryX is
  /// called so the override runs, and the raw handle of the result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw native handle of whatever class the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here rather than left to unwind through native frames. Each is handed to
  /// a native reporting helper, with the most specific handlers first. Any other exception is
  /// passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The enum result is cast to int to fit the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A lambda is used so the try block can return a value. Each catch reports the error natively
  /// and then rethrows, so no path leaves the lambda without returning or throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef returnHandle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return returnHandle.Handle;
      } catch(OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      } catch(OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      } catch(OdError e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })();

  }

  /// <summary>
  /// Wraps the cache pointer and forwards it to the override. Errors are reported the same way as
  /// in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the raw handle of the cache object reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Returns the override's attribute flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the world-draw context and returns the override's result directly.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the viewport-draw context, with the same error reporting as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the override's flags for the wrapped viewport-draw context.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// This overload takes the entity name as a string, which the callback delegate marshals.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// This overload wraps the native entity-definition pointer before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// This overload takes the entity name as a string.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// This overload wraps the native entity-definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda, report-and-rethrow pattern as the id callback, returning the raw handle
  /// of the attribute value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef returnHandle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return returnHandle.Handle;
      } catch(OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      } catch(OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      } catch(OdError e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })();

  }

  /// <summary>
  /// Forwards the attribute name to the string overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with the first GetRXObject flag set to true, unlike the other
  /// callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Each array must match the parameter list of its overridable method exactly, or the reflection
  /// lookup picks the wrong overload. An empty array selects the parameterless form. As static
  /// fields, they are set before any constructor calls SwigDirectorConnect.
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

  /// <summary>
  /// Callback signatures for the native slots, in slot order. Managed wrapper arguments appear here
  /// as IntPtr, and names and flags appear as string, int, uint or bool.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_1();
  public delegate void SwigDelegateOdDAI_VariableSizeAggregationType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_VariableSizeAggregationType_3();
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_4();
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_5();
  public delegate void SwigDelegateOdDAI_VariableSizeAggregationType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_7();
  public delegate uint SwigDelegateOdDAI_VariableSizeAggregationType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_VariableSizeAggregationType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_VariableSizeAggregationType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_VariableSizeAggregationType_12();
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_13();
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_18();
  public delegate IntPtr SwigDelegateOdDAI_VariableSizeAggregationType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_VariableSizeAggregationType_21(IntPtr attribute);
  
}
}
