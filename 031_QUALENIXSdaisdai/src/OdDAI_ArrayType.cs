/*
 * Exposes a native array-type descriptor (element type, lower and upper bound, unique and optional
 * flags) as a managed object that owns or borrows a native pointer. Each public member calls a
 * matching entry in sdai_GlobalsPINVOKE, then rethrows any exception the native side left pending
 * before the result is used. The constructors create the native object and then wire up director
 * callbacks, so a managed subclass's overrides of queryX, isA, drawing, attribute and type-test
 * methods are called when native code invokes those virtuals. Each callback converts raw pointers
 * into wrappers, calls the managed virtual, and converts the result or any exception back to
 * native form.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native array type and adds director support, so managed subclasses can override its
/// native virtual methods.
/// </summary>
public class OdDAI_ArrayType : QUALENIX.Sdai.sdai.OdDAI_AggregationType {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ArrayType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ArrayType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ArrayType obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on the managed side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's native handle before handing on to the base Dispose, and holds a lock on
  /// the instance so two concurrent Dispose calls cannot both delete the object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never bound, so only the base
      // cleanup runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before delete is called, so a second Dispose on this path
        // can never delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ArrayType(swigCPtr);
        }
        // The handle is zeroed even for borrowed pointers, so this wrapper never uses the native
        // object after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock so the base level's handle is released in the same critical section.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to downcast a generic object to this type and wraps the result; a null pObj
  /// becomes a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static new QUALENIX.Sdai.sdai.OdDAI_ArrayType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Sdai.sdai.OdDAI_ArrayType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ArrayType>(sdai_GlobalsPINVOKE.OdDAI_ArrayType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ArrayType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry is called, so the native implementation of
    // this class runs instead of the call being routed back through the director into the managed
    // override, which would loop.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ArrayType_isASwigExplicitOdDAI_ArrayType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ArrayType_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-versus-plain choice as isA, keyed on whether a subclass overrides
    // queryX(OdRxClass).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ArrayType_queryXSwigExplicitOdDAI_ArrayType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ArrayType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory that builds a native array type from an element type and two bounds; any null argument
  /// is passed on as a zero handle.
  /// </summary>
  public static QUALENIX.Sdai.sdai.OdDAI_ArrayType createObject(QUALENIX.Sdai.sdai.OdDAI_BaseType elementType, QUALENIX.Sdai.sdai.OdDAI_Bound lowerIndex, QUALENIX.Sdai.sdai.OdDAI_Bound upperIndex, bool unique, bool optional) {
    QUALENIX.Sdai.sdai.OdDAI_ArrayType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ArrayType>(sdai_GlobalsPINVOKE.OdDAI_ArrayType_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_BaseType.getCPtr(elementType), QUALENIX.Sdai.sdai.OdDAI_Bound.getCPtr(lowerIndex), QUALENIX.Sdai.sdai.OdDAI_Bound.getCPtr(upperIndex), unique, optional), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the new native pointer with ownership, and only then is the
  /// pending-exception check made, so a failed native construction throws before directors are
  /// connected.
  /// </summary>
  public OdDAI_ArrayType() : this(sdai_GlobalsPINVOKE.new_OdDAI_ArrayType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Directors are connected after swigCPtr is set, because SwigDirectorConnect hands that
    // pointer to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ArrayType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the default constructor: create the native object with the given element
  /// type, bounds and flags, check for a native exception, then connect directors.
  /// </summary>
  public OdDAI_ArrayType(QUALENIX.Sdai.sdai.OdDAI_BaseType elementType, QUALENIX.Sdai.sdai.OdDAI_Bound lowerIndex, QUALENIX.Sdai.sdai.OdDAI_Bound upperIndex, bool unique, bool optional) : this(sdai_GlobalsPINVOKE.new_OdDAI_ArrayType__SWIG_1(OdDAI_BaseType.getCPtr(elementType), OdDAI_Bound.getCPtr(lowerIndex), OdDAI_Bound.getCPtr(upperIndex), unique, optional), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ArrayType>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Hides the base member with new and reads the lower bound of this native array type as a Bound
  /// wrapper.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAI_Bound lowerIndex() {
    QUALENIX.Sdai.sdai.OdDAI_Bound ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Bound>(sdai_GlobalsPINVOKE.OdDAI_ArrayType_lowerIndex(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new QUALENIX.Sdai.sdai.OdDAI_Bound upperIndex() {
    QUALENIX.Sdai.sdai.OdDAI_Bound ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Bound>(sdai_GlobalsPINVOKE.OdDAI_ArrayType_upperIndex(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the unique flag that was passed at construction or by createObject.
  /// </summary>
  public new bool unique() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayType_unique(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool optional() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayType_optional(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the native object's class name as
  /// a string.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ArrayType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native array type with no element type or bounds given.
  /// </summary>
  public static new QUALENIX.Sdai.sdai.OdDAI_ArrayType createObject() {
    QUALENIX.Sdai.sdai.OdDAI_ArrayType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ArrayType>(sdai_GlobalsPINVOKE.OdDAI_ArrayType_createObject__SWIG_1(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers one delegate per overridable native virtual; a delegate is created only when the
  /// runtime type overrides that method, so native code calls back into managed code only for
  /// overridden methods.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check passes its own parameter-type array so the exact overload is found; for example
    // isInstanceOf(string) and isInstanceOf(OdDAI_Entity) use swigMethodTypes14 and
    // swigMethodTypes15.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ArrayType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ArrayType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ArrayType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ArrayType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ArrayType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ArrayType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ArrayType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ArrayType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ArrayType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ArrayType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ArrayType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ArrayType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ArrayType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ArrayType_13(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads get separate delegates and separate slots, and the isKindOf
    // and testAttr pairs below follow the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ArrayType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ArrayType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ArrayType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ArrayType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ArrayType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ArrayType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ArrayType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ArrayType_21(SwigDirectorMethodtestAttr__SWIG_1);
    // Passes all 22 delegates to native code, with null for every method not overridden; the order
    // of arguments must match the native slot order.
    sdai_GlobalsPINVOKE.OdDAI_ArrayType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Reports whether the runtime type, or a class between it and this one, declares the named
  /// method with exactly the given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods, so protected overrides are found too; the
    // null binder and modifiers select by parameter types alone.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDAI_ArrayType itself, so on a plain instance, where the method
    // is declared here or in an ancestor, the result is false and no delegate is made.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ArrayType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it invokes queryX on an object with an override; the raw class
  /// pointer is wrapped, the managed queryX runs, and the returned wrapper's handle goes back, zero
  /// for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error, so each caught managed exception is handed to
  /// sdai_Globals for conversion into a native error before control returns to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      // Any exception type not matched above is reported to native code as its ToString text.
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The id result crosses back as the raw handle of its OdDbStub wrapper.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef ___result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ___result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      // The rethrow after reporting gives this value-returning method a path with no return value,
      // so each catch branch ends without needing a dummy result.
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// The cache pointer is wrapped before setGsNode is called; failures are turned into native
  /// errors in the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// HandleRef.ToIntPtr gives the same raw pointer as reading Handle, and it is zero when gsNode
  /// returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()));
  }

  /// <summary>
  /// Passes the traits wrapper to the managed override and returns its flag value unchanged as
  /// uint.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's logical flags as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The managed result is cast to uint for the native boundary; drawableType above is cast to int
  /// for the same reason.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's native handle, zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Strings are marshalled directly, so the name-based overloads need no wrapper conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer before calling the managed isInstanceOf overload that
  /// takes an entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the value wrapper from getAttr; exceptions are reported to native code
  /// and then rethrown, as in SwigDirectorMethodid.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef ___result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return ___result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      sdai_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Name-based attribute test, with the string passed straight through to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// One delegate type for each native virtual slot, in the same order as the connect call; object
  /// arguments and results cross as IntPtr, strings as string, and enums as int or uint.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_1();
  public delegate void SwigDelegateOdDAI_ArrayType_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_ArrayType_3();
  public delegate bool SwigDelegateOdDAI_ArrayType_4();
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_5();
  public delegate void SwigDelegateOdDAI_ArrayType_6(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_7();
  public delegate uint SwigDelegateOdDAI_ArrayType_8(global::System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_ArrayType_9(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_ArrayType_10(global::System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_ArrayType_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_ArrayType_12();
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_13();
  public delegate bool SwigDelegateOdDAI_ArrayType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_ArrayType_15(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_ArrayType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_ArrayType_17(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_18();
  public delegate global::System.IntPtr SwigDelegateOdDAI_ArrayType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_ArrayType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_ArrayType_21(global::System.IntPtr attribute);

  /// <summary>
  /// Native pointer for this class level; it is zero once Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holding each delegate in a field keeps it reachable for the garbage collector while native
  /// code still holds the function pointer built from it.
  /// </summary>
  private SwigDelegateOdDAI_ArrayType_0 swigDelegate0;
  private SwigDelegateOdDAI_ArrayType_1 swigDelegate1;
  private SwigDelegateOdDAI_ArrayType_2 swigDelegate2;
  private SwigDelegateOdDAI_ArrayType_3 swigDelegate3;
  private SwigDelegateOdDAI_ArrayType_4 swigDelegate4;
  private SwigDelegateOdDAI_ArrayType_5 swigDelegate5;
  private SwigDelegateOdDAI_ArrayType_6 swigDelegate6;
  private SwigDelegateOdDAI_ArrayType_7 swigDelegate7;
  private SwigDelegateOdDAI_ArrayType_8 swigDelegate8;
  private SwigDelegateOdDAI_ArrayType_9 swigDelegate9;
  private SwigDelegateOdDAI_ArrayType_10 swigDelegate10;
  private SwigDelegateOdDAI_ArrayType_11 swigDelegate11;
  private SwigDelegateOdDAI_ArrayType_12 swigDelegate12;
  private SwigDelegateOdDAI_ArrayType_13 swigDelegate13;
  private SwigDelegateOdDAI_ArrayType_14 swigDelegate14;
  private SwigDelegateOdDAI_ArrayType_15 swigDelegate15;
  private SwigDelegateOdDAI_ArrayType_16 swigDelegate16;
  private SwigDelegateOdDAI_ArrayType_17 swigDelegate17;
  private SwigDelegateOdDAI_ArrayType_18 swigDelegate18;
  private SwigDelegateOdDAI_ArrayType_19 swigDelegate19;
  private SwigDelegateOdDAI_ArrayType_20 swigDelegate20;
  private SwigDelegateOdDAI_ArrayType_21 swigDelegate21;
  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to find the exact override for each slot; an
  /// empty array matches a method with no parameters.
  /// </summary>
  static private global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static private global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  static private global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  static private global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 14, 16, 19 and 20 all look up a single string parameter; the method name passed with
  /// them is what tells them apart.
  /// </summary>
  static private global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private object locker = new object();
}

}
