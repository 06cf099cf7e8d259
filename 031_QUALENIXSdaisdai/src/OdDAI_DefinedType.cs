/*
 * Wraps a native defined-type object in a managed class. Each public method forwards to a
 * sdai_GlobalsPINVOKE entry point with the held native pointer, then throws any exception the
 * native side left pending. The public constructors also wire the instance as a director:
 * SwigDirectorConnect uses reflection to find which virtual methods a C# subclass overrides, and
 * hands native code a delegate for each one, so native virtual calls come back into the managed
 * overrides. The swigMethodTypes arrays, swigDelegate fields and delegate types share one index
 * per callback, and that index must match the argument order of
 * OdDAI_DefinedType_director_connect. Dispose deletes the native object only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {
public class OdDAI_DefinedType : OdDAI_NamedType {
  /// <summary>
  /// Native pointer typed as this class, while the base class holds the upcast form of the same
  /// object. Dispose resets it to a zero handle, and from then on getCPtr returns that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks, one per overridable method, indexed like swigMethodTypes. A slot stays
  /// null when no subclass override exists. Storing them in fields keeps them reachable for as long
  /// as this wrapper lives, which matters because native code holds only their function pointers.
  /// </summary>
  private SwigDelegateOdDAI_DefinedType_0 swigDelegate0;
  private SwigDelegateOdDAI_DefinedType_1 swigDelegate1;
  private SwigDelegateOdDAI_DefinedType_2 swigDelegate2;
  private SwigDelegateOdDAI_DefinedType_3 swigDelegate3;
  private SwigDelegateOdDAI_DefinedType_4 swigDelegate4;
  private SwigDelegateOdDAI_DefinedType_5 swigDelegate5;
  private SwigDelegateOdDAI_DefinedType_6 swigDelegate6;
  private SwigDelegateOdDAI_DefinedType_7 swigDelegate7;
  private SwigDelegateOdDAI_DefinedType_8 swigDelegate8;
  private SwigDelegateOdDAI_DefinedType_9 swigDelegate9;
  private SwigDelegateOdDAI_DefinedType_10 swigDelegate10;
  private SwigDelegateOdDAI_DefinedType_11 swigDelegate11;
  private SwigDelegateOdDAI_DefinedType_12 swigDelegate12;
  private SwigDelegateOdDAI_DefinedType_13 swigDelegate13;
  private SwigDelegateOdDAI_DefinedType_14 swigDelegate14;
  private SwigDelegateOdDAI_DefinedType_15 swigDelegate15;
  private SwigDelegateOdDAI_DefinedType_16 swigDelegate16;
  private SwigDelegateOdDAI_DefinedType_17 swigDelegate17;
  private SwigDelegateOdDAI_DefinedType_18 swigDelegate18;
  private SwigDelegateOdDAI_DefinedType_19 swigDelegate19;
  private SwigDelegateOdDAI_DefinedType_20 swigDelegate20;
  private SwigDelegateOdDAI_DefinedType_21 swigDelegate21;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_DefinedType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_DefinedType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_DefinedType obj) {
    // A null wrapper maps to a zero native pointer, so the native call receives null instead of
    // the managed side throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
   // Locking on the instance keeps two concurrent Dispose calls from both reaching the delete.
   lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose cannot delete the
        // same native object again. The handle is zeroed whether or not this wrapper owned it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_DefinedType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own view only after this class has dropped its pointer, still inside
      // the lock.
      base.Dispose(disposing);
    }
  }

  public static OdDAI_DefinedType cast(OdRxObject pObj) {
    // The cast itself is done natively. After each native call the pending-exception check
    // rethrows, on the managed side, any error the native layer recorded, and ret is discarded in
    // that case. Every wrapper method below repeats this pattern.
    OdDAI_DefinedType ret = Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_cast(OdRxObject.getCPtr(pObj)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_desc(), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a C# subclass overrides isA, the SwigExplicit entry point runs this class's native
    // implementation directly. A subclass override that calls base.isA() therefore does not route
    // back through the director into itself. Without a subclass override, the ordinary native isA
    // is called.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_DefinedType_isASwigExplicitOdDAI_DefinedType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DefinedType_isA(swigCPtr)), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Picks between the explicit and ordinary native entry points with the same override check as
    // isA.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_DefinedType_queryXSwigExplicitOdDAI_DefinedType(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_DefinedType_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The createObject overloads differ only in how many of typeCode and domain reach the native
  /// factory, and each one uses its own native entry point. The resulting wrapper is made with the
  /// same flags as cast and domain.
  /// </summary>
  public static OdDAI_DefinedType createObject(OdDAI_Schema parentSchema, string name, OdTypeCode typeCode, OdDAI_UnderlyingType domain) {
    OdDAI_DefinedType ret = Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_createObject__SWIG_0(OdDAI_Schema.getCPtr(parentSchema), name, OdTypeCode.getCPtr(typeCode), OdDAI_UnderlyingType.getCPtr(domain)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_DefinedType createObject(OdDAI_Schema parentSchema, string name, OdTypeCode typeCode) {
    OdDAI_DefinedType ret = Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_createObject__SWIG_1(OdDAI_Schema.getCPtr(parentSchema), name, OdTypeCode.getCPtr(typeCode)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_DefinedType createObject(OdDAI_Schema parentSchema, string name) {
    OdDAI_DefinedType ret = Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_createObject__SWIG_2(OdDAI_Schema.getCPtr(parentSchema), name), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The pending exception is checked before directors connect, so a failed
  /// native construction throws before any callback is registered. SwigDirectorConnect needs
  /// swigCPtr, which this(…) has already set.
  /// </summary>
  public OdDAI_DefinedType() : this(sdai_GlobalsPINVOKE.new_OdDAI_DefinedType__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    SwigDirectorConnect();
    // Hands the instance to DelegateHolder only after its delegate fields have been filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_DefinedType>(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    MemoryTransaction currentTransaction = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same construction sequence as the parameterless constructor, forwarding schema,
  /// name, type code and domain to the native constructor.
  /// </summary>
  public OdDAI_DefinedType(OdDAI_Schema parentSchema, string name, OdTypeCode typeCode, OdDAI_UnderlyingType domain) : this(sdai_GlobalsPINVOKE.new_OdDAI_DefinedType__SWIG_1(OdDAI_Schema.getCPtr(parentSchema), name, OdTypeCode.getCPtr(typeCode), OdDAI_UnderlyingType.getCPtr(domain)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_DefinedType>(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    MemoryTransaction currentTransaction = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence, but without a domain.
  /// </summary>
  public OdDAI_DefinedType(OdDAI_Schema parentSchema, string name, OdTypeCode typeCode) : this(sdai_GlobalsPINVOKE.new_OdDAI_DefinedType__SWIG_2(OdDAI_Schema.getCPtr(parentSchema), name, OdTypeCode.getCPtr(typeCode)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_DefinedType>(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    MemoryTransaction currentTransaction = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence with only schema and name.
  /// </summary>
  public OdDAI_DefinedType(OdDAI_Schema parentSchema, string name) : this(sdai_GlobalsPINVOKE.new_OdDAI_DefinedType__SWIG_3(OdDAI_Schema.getCPtr(parentSchema), name), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_DefinedType>(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    MemoryTransaction currentTransaction = memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Declared with new, so it hides the base member rather than overriding it. A call through a
  /// base-class reference runs the base version instead.
  /// </summary>
  public new OdDAI_UnderlyingType domain() {
    OdDAI_UnderlyingType ret = Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_domain(swigCPtr), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the native domain. Any error is reported through the pending-exception check, not
  /// through a return value.
  /// </summary>
  public void setDomain(OdDAI_UnderlyingType underlyingType) {
    sdai_GlobalsPINVOKE.OdDAI_DefinedType_setDomain(swigCPtr, OdDAI_UnderlyingType.getCPtr(underlyingType));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// subtype goes through getCPtr, so null is sent as a zero pointer. The answer comes entirely
  /// from native code.
  /// </summary>
  public bool isSupertypeOf(OdDAI_DefinedType subtype) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_DefinedType_isSupertypeOf(swigCPtr, OdDAI_DefinedType.getCPtr(subtype));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer with no wrapper object. Because it is static and hides the base
  /// version, the static type named in the call decides which version runs.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr){
    string ret = sdai_GlobalsPINVOKE.OdDAI_DefinedType_getRealClassName(ptr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory with its own native entry point, separate from the public parameterless
  /// constructor. It does not run SwigDirectorConnect.
  /// </summary>
  public static OdDAI_DefinedType createObject() {
    OdDAI_DefinedType ret = Helpers.GetRXObject<OdDAI_DefinedType>(sdai_GlobalsPINVOKE.OdDAI_DefinedType_createObject__SWIG_3(), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, creates a callback delegate only if a subclass overrides it.
  /// Example: a subclass that overrides only getAttr(string) gets swigDelegate19 set, and the other
  /// 21 slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_DefinedType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_DefinedType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_DefinedType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_DefinedType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_DefinedType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_DefinedType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_DefinedType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_DefinedType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_DefinedType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_DefinedType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_DefinedType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_DefinedType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_DefinedType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_DefinedType_13(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so index 14 matches the string form and index 15 the
    // OdDAI_Entity form. isKindOf and testAttr are split the same way below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_DefinedType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_DefinedType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_DefinedType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_DefinedType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_DefinedType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_DefinedType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_DefinedType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_DefinedType_21(SwigDirectorMethodtestAttr__SWIG_1);
    // All 22 slots go to native code in a fixed order, null ones included. Reordering the fields
    // or this argument list would bind callbacks to the wrong native methods.
    sdai_GlobalsPINVOKE.OdDAI_DefinedType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matching on exact parameter types picks one overload, for example isInstanceOf(string)
    // rather than isInstanceOf(OdDAI_Entity). GetType() yields the runtime type, so the search
    // sees the most derived declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDAI_DefinedType itself, so a method declared here or in a base
    // class counts as not overridden. For a subclass MyType that overrides isA(), DeclaringType is
    // MyType and the result is true. On a plain OdDAI_DefinedType the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_DefinedType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point from native code: wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. The other director methods
  /// follow the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not let out of this callback. The three OdError kinds go to
  /// throw_native_OdError, and any other exception goes to throw_native_exception_string as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses as int, matching the return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a Func so the value can be returned from inside try. Each catch reports the error
    // to the native side and then rethrows, which gives every path through the lambda either a
    // value or a throw.
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Uses the same exception handling as copyFrom, because this callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Uses the same exception handling as copyFrom, because this callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and passes the override's flags straight back.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model wrapper produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Name form of isInstanceOf, bound to delegate 14. The string arrives already marshaled, so no
  /// wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity form of isInstanceOf, bound to delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name form of isKindOf, bound to delegate 16.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity form of isKindOf, bound to delegate 17.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity wrapper produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same Func and rethrow pattern as the id callback, so getAttr errors reach the
    // native side before the rethrow.
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Name form of testAttr, bound to delegate 20.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Attribute form of testAttr, bound to delegate 21. Unlike the other callbacks here, it wraps
  /// the incoming pointer with true as the second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// These are the parameter lists SwigDerivedClassHasMethod matches against, and index N goes with
  /// swigDelegateN. Static initializers run before the first instance constructor, so the arrays
  /// are already set when SwigDirectorConnect reads them.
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
  /// Callback signatures passed to native code. Wrapper objects travel as IntPtr, while strings,
  /// bools and integers pass as themselves.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_1();
  public delegate void SwigDelegateOdDAI_DefinedType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_DefinedType_3();
  public delegate bool SwigDelegateOdDAI_DefinedType_4();
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_5();
  public delegate void SwigDelegateOdDAI_DefinedType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_7();
  public delegate uint SwigDelegateOdDAI_DefinedType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_DefinedType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_DefinedType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_DefinedType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_DefinedType_12();
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_13();
  public delegate bool SwigDelegateOdDAI_DefinedType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_DefinedType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_DefinedType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_DefinedType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_18();
  public delegate IntPtr SwigDelegateOdDAI_DefinedType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_DefinedType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_DefinedType_21(IntPtr attribute);
}

}
