/*
 * Wraps a native object in a managed class derived from OdDAI_DictionaryInstance. Each
 * native-backed call goes through sdai_GlobalsPINVOKE using the pointer held in swigCPtr, then
 * checks for a pending native exception. A managed subclass can also override native virtual
 * methods. The public constructor creates the native object, and SwigDirectorConnect then uses
 * reflection to find which virtuals the subclass overrides and registers matching delegates with
 * the native side. The native side calls back through the private SwigDirectorMethod helpers,
 * which turn raw pointers into wrappers, call the managed method and return a raw handle. Dispose
 * frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {
public class OdDAI_Bound : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it, paired with this wrapper so the object is
  /// not collected while a native call is using the handle; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base wrapper receives the pointer converted by OdDAI_Bound_SWIGUpcast, while this class
  /// keeps the unconverted pointer for its own native calls; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Bound(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Bound_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef (this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper becomes a zero pointer, so
  /// the native side gets a null argument instead of a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Bound obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before delete_OdDAI_Bound, and the handle is zeroed afterwards.
  /// A second Dispose therefore finds a zero handle and deletes nothing, and a non-owning wrapper
  /// only drops its handle. base.Dispose runs in every case so the base wrapper releases its own
  /// state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Bound(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the returned pointer; a null pObj is
  /// passed as a zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDAI_Bound cast(OdRxObject pObj) {
    OdDAI_Bound ret = Helpers.GetRXObject<OdDAI_Bound>(sdai_GlobalsPINVOKE.OdDAI_Bound_cast(OdRxObject.getCPtr(pObj)), true, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type, as opposed to isA, which describes the
  /// runtime class of a particular instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_Bound_desc(), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the native virtual call would be routed back to that
  /// override through the registered delegate. The explicit native entry point is called in that
  /// case so a base call from the override does not loop back into itself; otherwise the normal
  /// virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_Bound_isASwigExplicitOdDAI_Bound(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_Bound_isA(swigCPtr), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA: when a subclass overrides queryX, the explicit native version is
  /// called so the native side does not dispatch back into the managed override.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_Bound_queryXSwigExplicitOdDAI_Bound(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_Bound_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory and wraps it, passing true as the
  /// second GetRXObject argument as cast does.
  /// </summary>
  public static OdDAI_Bound createObject() {
    OdDAI_Bound ret = Helpers.GetRXObject<OdDAI_Bound>(sdai_GlobalsPINVOKE.OdDAI_Bound_createObject(), true, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code gives null; otherwise the OdTypeCode wrapper is built with
  /// ownership true, so disposing it frees the native type code.
  /// </summary>
  public virtual OdTypeCode type() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Bound_type(swigCPtr);
    OdTypeCode ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class name for a raw pointer; it is static and takes an IntPtr, so
  /// it can be used before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Bound_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters here. The native object must exist and have raised no pending exception
  /// before SwigDirectorConnect passes swigCPtr to the native side, and the delegates must be
  /// created before DelegateHolder can hold them.
  /// </summary>
  public OdDAI_Bound() : this(sdai_GlobalsPINVOKE.new_OdDAI_Bound(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each delegate type matches the native callback signature for one virtual method, with the same
  /// index as its swigMethodTypes array; wrapper arguments and results cross as IntPtr, and enum
  /// results cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_Bound_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_Bound_1();
  public delegate void SwigDelegateOdDAI_Bound_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_Bound_3();
  public delegate bool SwigDelegateOdDAI_Bound_4();
  public delegate IntPtr SwigDelegateOdDAI_Bound_5();
  public delegate void SwigDelegateOdDAI_Bound_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_Bound_7();
  public delegate uint SwigDelegateOdDAI_Bound_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_Bound_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_Bound_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_Bound_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_Bound_12();
  public delegate IntPtr SwigDelegateOdDAI_Bound_13();
  public delegate bool SwigDelegateOdDAI_Bound_14(string entityName);
  public delegate bool SwigDelegateOdDAI_Bound_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_Bound_16(string entityName);
  public delegate bool SwigDelegateOdDAI_Bound_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_Bound_18();
  public delegate IntPtr SwigDelegateOdDAI_Bound_19(string attrName);
  public delegate bool SwigDelegateOdDAI_Bound_20(string attrName);
  public delegate bool SwigDelegateOdDAI_Bound_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_Bound_22();
  /// <summary>
  /// The delegate instances stay in fields because native code keeps function pointers to them; a
  /// delegate the garbage collector has reclaimed cannot be safely called back.
  /// </summary>
  SwigDelegateOdDAI_Bound_0 swigDelegate0;
  SwigDelegateOdDAI_Bound_1 swigDelegate1;
  SwigDelegateOdDAI_Bound_2 swigDelegate2;
  SwigDelegateOdDAI_Bound_3 swigDelegate3;
  SwigDelegateOdDAI_Bound_4 swigDelegate4;
  SwigDelegateOdDAI_Bound_5 swigDelegate5;
  SwigDelegateOdDAI_Bound_6 swigDelegate6;
  SwigDelegateOdDAI_Bound_7 swigDelegate7;
  SwigDelegateOdDAI_Bound_8 swigDelegate8;
  SwigDelegateOdDAI_Bound_9 swigDelegate9;
  SwigDelegateOdDAI_Bound_10 swigDelegate10;
  SwigDelegateOdDAI_Bound_11 swigDelegate11;
  SwigDelegateOdDAI_Bound_12 swigDelegate12;
  SwigDelegateOdDAI_Bound_13 swigDelegate13;
  SwigDelegateOdDAI_Bound_14 swigDelegate14;
  SwigDelegateOdDAI_Bound_15 swigDelegate15;
  SwigDelegateOdDAI_Bound_16 swigDelegate16;
  SwigDelegateOdDAI_Bound_17 swigDelegate17;
  SwigDelegateOdDAI_Bound_18 swigDelegate18;
  SwigDelegateOdDAI_Bound_19 swigDelegate19;
  SwigDelegateOdDAI_Bound_20 swigDelegate20;
  SwigDelegateOdDAI_Bound_21 swigDelegate21;
  SwigDelegateOdDAI_Bound_22 swigDelegate22;

  /// <summary>
  /// A delegate is created only for a method that the runtime subclass actually overrides, so for a
  /// plain OdDAI_Bound every field stays null when handed to OdDAI_Bound_director_connect.
  /// isInstanceOf, isKindOf and testAttr each register two overloads, told apart by their
  /// parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Bound_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Bound_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Bound_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_Bound_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_Bound_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_Bound_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_Bound_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_Bound_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_Bound_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_Bound_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_Bound_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_Bound_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_Bound_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_Bound_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_Bound_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_Bound_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_Bound_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_Bound_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_Bound_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_Bound_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_Bound_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_Bound_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_Bound_22(SwigDirectorMethodtype);
    sdai_GlobalsPINVOKE.OdDAI_Bound_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the instance method, public or non-public, whose parameter list matches methodTypes
  /// exactly, and checks where it is declared. Example: for class MyBound : OdDAI_Bound overriding
  /// isA, the declaring type is MyBound, so the result is true. If queryX is not overridden, the
  /// declaring type is OdDAI_Bound, and IsSubclassOf returns false for the type itself, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Bound));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback: wraps the incoming class pointer without taking ownership, calls the managed
  /// queryX override and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches are ordered from most to least specific. Any OdError, including its two input-error
  /// subtypes, is passed to throw_native_OdError, and any other exception is passed on as its
  /// ToString text, so the failure reaches the native caller as a native error.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (OdEdOtherInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (OdError swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (System.Exception _ex) {
      sdai_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the native callback signature declares an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body runs inside a lambda returning IntPtr. Each catch reports the error to the native
  /// side and then rethrows, so no branch leaves the lambda without a value or an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
    try {
      return OdDbStub.getCPtr(id()).Handle;
    }
    catch (OdEdEmptyInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
      throw swig_excp;
    }
    catch (OdEdOtherInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
      throw swig_excp;
    }
    catch (OdError swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
      throw swig_excp;
    }
    catch (System.Exception _ex) {
      sdai_Globals.throw_native_exception_string(_ex.ToString());
      throw _ex;
    }
    })();
  }

  /// <summary>
  /// Same exception conversion as SwigDirectorMethodcopyFrom, applied to the setGsNode override
  /// with the cache pointer wrapped as OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    }
    catch (OdEdEmptyInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (OdEdOtherInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (OdError swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (System.Exception _ex) {
      sdai_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object reported by the managed gsNode override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer without ownership and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Converts exceptions from the subViewportDraw override the same way as
  /// SwigDirectorMethodcopyFrom before control returns to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (OdEdOtherInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (OdError swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
    }
    catch (System.Exception _ex) {
      sdai_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the managed owningModel override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload: wraps the native entity pointer, and the string overload above is chosen by
  /// the native side through its own delegate.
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

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as SwigDirectorMethodid: an exception from getAttr is converted
  /// to a native error and then rethrown, and on success the raw handle of the returned OdRxValue
  /// goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
    try {
      return OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
    }
    catch (OdEdEmptyInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
      throw swig_excp;
    }
    catch (OdEdOtherInput swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
      throw swig_excp;
    }
    catch (OdError swig_excp) {
      sdai_Globals.throw_native_OdError((OdError)swig_excp);
      throw swig_excp;
    }
    catch (System.Exception _ex) {
      sdai_Globals.throw_native_exception_string(_ex.ToString());
      throw _ex;
    }
    })();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this wraps the incoming attribute with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Called only when a subclass overrides type; it hands the native side the handle of the
  /// OdTypeCode that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod, indexed to match the delegates. An
  /// empty array selects the parameterless overload, and the string or OdDAI_Entity entries
  /// separate the two isInstanceOf, isKindOf and testAttr overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes22 = new Type[]{  };
}
}
