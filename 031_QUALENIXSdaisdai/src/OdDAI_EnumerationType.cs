/*
 * Wraps a native enumeration-type dictionary object in a managed class that can also be
 * subclassed. Each public method passes `swigCPtr` to a `sdai_GlobalsPINVOKE` entry point, then
 * rethrows any error the native side left pending before returning. The two public constructors
 * create a native object and call `SwigDirectorConnect`. That method uses reflection to find which
 * virtual methods a subclass overrides and registers one delegate per override, so native calls on
 * those methods reach managed code. The `SwigDirectorMethod*` callbacks turn incoming pointers
 * into wrappers, call the managed method and return a raw handle. `Dispose` deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_EnumerationType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to this class's own view of the native object, kept apart from the upcast pointer the
  /// base class holds. `getCPtr` returns it, and `Dispose` resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These callback delegates are only non-null for methods a subclass overrides, since
  /// `SwigDirectorConnect` assigns each one only after the reflection check passes. They are stored
  /// in fields so they stay reachable for the garbage collector for as long as this wrapper is,
  /// after being handed to native code as function pointers.
  /// </summary>
  private SwigDelegateOdDAI_EnumerationType_0 swigDelegate0;
  private SwigDelegateOdDAI_EnumerationType_1 swigDelegate1;
  private SwigDelegateOdDAI_EnumerationType_2 swigDelegate2;
  private SwigDelegateOdDAI_EnumerationType_3 swigDelegate3;
  private SwigDelegateOdDAI_EnumerationType_4 swigDelegate4;
  private SwigDelegateOdDAI_EnumerationType_5 swigDelegate5;
  private SwigDelegateOdDAI_EnumerationType_6 swigDelegate6;
  private SwigDelegateOdDAI_EnumerationType_7 swigDelegate7;
  private SwigDelegateOdDAI_EnumerationType_8 swigDelegate8;
  private SwigDelegateOdDAI_EnumerationType_9 swigDelegate9;
  private SwigDelegateOdDAI_EnumerationType_10 swigDelegate10;
  private SwigDelegateOdDAI_EnumerationType_11 swigDelegate11;
  private SwigDelegateOdDAI_EnumerationType_12 swigDelegate12;
  private SwigDelegateOdDAI_EnumerationType_13 swigDelegate13;
  private SwigDelegateOdDAI_EnumerationType_14 swigDelegate14;
  private SwigDelegateOdDAI_EnumerationType_15 swigDelegate15;
  private SwigDelegateOdDAI_EnumerationType_16 swigDelegate16;
  private SwigDelegateOdDAI_EnumerationType_17 swigDelegate17;
  private SwigDelegateOdDAI_EnumerationType_18 swigDelegate18;
  private SwigDelegateOdDAI_EnumerationType_19 swigDelegate19;
  private SwigDelegateOdDAI_EnumerationType_20 swigDelegate20;
  private SwigDelegateOdDAI_EnumerationType_21 swigDelegate21;
  private SwigDelegateOdDAI_EnumerationType_22 swigDelegate22;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_EnumerationType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_EnumerationType obj) {
    // A null wrapper maps to a zero handle, so passing null through to native code sends a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. Ownership is cleared before the native delete, so a second
  /// `Dispose` call cannot delete twice. The handle is zeroed whether or not it was owned.
  /// `base.Dispose` runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_EnumerationType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_EnumerationType cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Casts through the native side and wraps the result with `true` as the second `GetRXObject`
    // argument, the same as both `createObject` overloads; `desc`, `isA`, `queryX` and `basedOn`
    // pass `false` there.
    OdDAI_EnumerationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true);
    // The native call reports errors by leaving an exception pending rather than throwing across
    // the boundary. It is retrieved and thrown here, so `ret` is discarded in that case. Every
    // wrapper method below repeats this check.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance and uses no `swigCPtr`.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_desc(),false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides `isA`, its base call lands here and uses the explicitly qualified
    // native entry. That keeps native dispatch from going back through the registered callback
    // into the same override and recursing. Without an override, the ordinary virtual entry is
    // used. The reflection check runs on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_EnumerationType_isASwigExplicitOdDAI_EnumerationType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_EnumerationType_isA(swigCPtr),false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as `isA`, keyed on the `OdRxClass` parameter signature in
    // `swigMethodTypes0`.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_EnumerationType_queryXSwigExplicitOdDAI_EnumerationType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_EnumerationType_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_EnumerationType createObject(string name, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray elements) {
    // `name` is marshalled as a string, and `elements` goes through its own handle, which is zero
    // when `elements` is null.
    OdDAI_EnumerationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_createObject__SWIG_0(name, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(elements)),true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters. The native object is created with ownership, a pending native error aborts
  /// construction before any callback is registered, and only then are delegates connected and
  /// handed to `DelegateHolder`. `GetCurrentTransaction` is called for its effect; its return value
  /// is not stored.
  /// </summary>
  public OdDAI_EnumerationType() : this(sdai_GlobalsPINVOKE.new_OdDAI_EnumerationType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the parameterless constructor, but the native object is built from a type
  /// code and an element list, both passed by handle.
  /// </summary>
  public OdDAI_EnumerationType(OdTypeCode typeCode, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray elements) : this(sdai_GlobalsPINVOKE.new_OdDAI_EnumerationType__SWIG_1(OdTypeCode.getCPtr(typeCode), QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(elements)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public virtual OdTypeCode type() {
    // Virtual, so a subclass override is reached both from managed callers and, through
    // `swigDelegate22`, from native code.
    IntPtr cPtr = SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_EnumerationType_typeSwigExplicitOdDAI_EnumerationType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_EnumerationType_type(swigCPtr);
    // A zero pointer gives null. Otherwise the new `OdTypeCode` is constructed with `true`, unlike
    // `getSpecifiedValueType`, which passes `false`.
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ListOfOdAnsiString elements() {
    // Unlike `type()`, there is no zero-pointer check here, so the caller always receives a
    // non-null list wrapper, constructed with `false`.
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_elements(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getUnsetIndex() {
    // Returned straight from native code with no managed range check.
    int ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_getUnsetIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(int testValue) {
    // Any int may be passed; validity is decided entirely by the native side.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_isValid(swigCPtr, testValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string valueToString(int convertWhat) {
    // Converts an integer value to its name. No managed handling applies to out-of-range input;
    // whatever native code returns or leaves pending is what the caller sees.
    string ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_valueToString(swigCPtr, convertWhat);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int stringToValue(string convertWhat) {
    // The reverse of `valueToString`; the native result is returned without checking.
    int ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_stringToValue(swigCPtr, convertWhat);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int stringToValueCaseInsensitive(string convertWhat) {
    // Same contract as `stringToValue`; only the native matching rule differs, as the name
    // indicates.
    int ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_stringToValueCaseInsensitive(swigCPtr, convertWhat);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_SpecifiedEnumPtrValueType getSpecifiedValueType() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_getSpecifiedValueType(swigCPtr);
    // Null when the native pointer is zero; otherwise wrapped with `false`.
    OdDAI_SpecifiedEnumPtrValueType ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_SpecifiedEnumPtrValueType(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool extensible() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_extensible(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_DefinedType basedOn() {
    // Wrapped with `false` as the second `GetRXObject` argument, like `desc`, `isA` and `queryX`.
    OdDAI_DefinedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_basedOn(swigCPtr),false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer rather than using `swigCPtr`, so it can be called before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_EnumerationType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_EnumerationType createObject() {
    // The parameterless counterpart of the `createObject(name, elements)` overload, using the same
    // `GetRXObject` flags.
    OdDAI_EnumerationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_EnumerationType_createObject__SWIG_1(),true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the 23 checks pairs a method name with the exact parameter array at the same index.
  /// Overloads such as `isInstanceOf`, `isKindOf` and `testAttr` are told apart only by those
  /// arrays. On a plain `OdDAI_EnumerationType` no check passes, so the connect call receives 23
  /// nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_EnumerationType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_EnumerationType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_EnumerationType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_EnumerationType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_EnumerationType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_EnumerationType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_EnumerationType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_EnumerationType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_EnumerationType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_EnumerationType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_EnumerationType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_EnumerationType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_EnumerationType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_EnumerationType_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_EnumerationType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_EnumerationType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_EnumerationType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_EnumerationType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_EnumerationType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_EnumerationType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_EnumerationType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_EnumerationType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_EnumerationType_22(SwigDirectorMethodtype);
    // The delegates are positional: slot N carries the callback for the method tested with
    // `swigMethodTypesN`. Reordering either list breaks the pairing.
    sdai_GlobalsPINVOKE.OdDAI_EnumerationType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type with the exact parameter types, across public and
    // non-public instance members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // `IsSubclassOf` is false for the type itself, so this is true only when the found method is
    // declared in a class derived from this one. For example, with `class E2 :
    // OdDAI_EnumerationType` overriding `type()`, lookup of `"type"` with no parameters returns
    // `E2.type`, whose declaring type `E2` is a subclass, giving true. Without the override, the
    // declaring type is `OdDAI_EnumerationType` itself and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_EnumerationType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when a subclass overrides `queryX`. The incoming pointer is
  /// wrapped as `OdRxClass`, the virtual `queryX` reaches the override, and the result's raw handle
  /// is returned. Exceptions are not caught in this callback.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the override's class descriptor as a raw handle. A null result gives a zero handle
    // only as far as `OdRxClass.getCPtr` maps null that way.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught from most to least specific. The `OdError`-family types go to
  /// `throw_native_OdError`, and anything else reaches `throw_native_exception_string` as its
  /// `ToString` text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
    // The override's enum result crosses to native code as its underlying int.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a `Func` that is invoked at once so each catch branch can end in a `throw`,
    // giving every path of this value-returning callback an exit. The error is first reported to
    // the native side, then rethrown.
    return new Func<IntPtr>(() => {
      try {
        // The `OdDbStub` from the override is returned by raw handle only; no ownership is
        // transferred by this code.
        HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return r.Handle;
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
    })();
  }

  /// <summary>
  /// Same catch pattern as the `copyFrom` callback. The native pointer is wrapped as `OdGsCache`
  /// before the override is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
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
    // Passes back the handle of whatever cache object the override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // Returns the override's flag word unchanged as `uint`.
    return this.subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    // No exception handling here, unlike `subViewportDraw`.
    return this.subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Same catch pattern as `copyFrom`; the `OdGiViewportDraw` wrapper is built from the raw pointer
  /// each call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
    // Builds a new `OdGiViewportDraw` wrapper from `vd` on every call and returns the override's
    // flags unchanged.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Parameterless; the override's `uint` result is passed straight back.
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the owning model's handle, or whatever `OdDAI_Model.getCPtr` yields for a null
    // model.
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload, paired with `swigMethodTypes14`.
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload, paired with `swigMethodTypes15`. The pointer is wrapped as
    // `OdDAI_Entity` first.
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of `isKindOf`, paired with `swigMethodTypes16`.
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity overload of `isKindOf`, paired with `swigMethodTypes17`.
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // The returned entity definition crosses back as a raw handle.
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same immediately invoked `Func` and report-then-rethrow pattern as the `id`
    // callback, because the method must return an `IntPtr` on every path.
    return new Func<IntPtr>(() => {
      try {
        HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return r.Handle;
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
    })();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    // Name-based `testAttr` overload, paired with `swigMethodTypes20`.
    return this.testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Passes `true` as the second `GetRXObject` argument, where every other callback here passes
    // `false`.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private IntPtr SwigDirectorMethodtype() {
    // Hands back the handle of the `OdTypeCode` the override returns. Unlike the `type()` wrapper,
    // it does not wrap the pointer or check for zero.
    return OdTypeCode.getCPtr(this.type()).Handle;
  }

  /// <summary>
  /// Delegate N matches callback N in `SwigDirectorConnect`. Object arguments cross as `IntPtr` and
  /// names as strings, so each signature must stay in step with its callback and with the position
  /// it has in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_1();
  public delegate void SwigDelegateOdDAI_EnumerationType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_EnumerationType_3();
  public delegate bool SwigDelegateOdDAI_EnumerationType_4();
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_5();
  public delegate void SwigDelegateOdDAI_EnumerationType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_7();
  public delegate uint SwigDelegateOdDAI_EnumerationType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_EnumerationType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_EnumerationType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_EnumerationType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_EnumerationType_12();
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_13();
  public delegate bool SwigDelegateOdDAI_EnumerationType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_EnumerationType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_EnumerationType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_EnumerationType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_18();
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_EnumerationType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_EnumerationType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_EnumerationType_22();

  /// <summary>
  /// Exact parameter lists used by `SwigDerivedClassHasMethod`, indexed like the delegates. Empty
  /// arrays match parameterless methods. Identical arrays, such as 14 and 16, are told apart by the
  /// method name passed alongside.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
