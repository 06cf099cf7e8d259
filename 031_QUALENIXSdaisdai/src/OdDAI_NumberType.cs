/*
 * Wraps a native number-type object in a managed class so .NET code can call it and, through
 * director callbacks, override its virtual methods. Managed calls pass swigCPtr to
 * sdai_GlobalsPINVOKE entry points, then check a pending-exception slot and rethrow any error the
 * native side recorded. When a subclass is built with the parameterless constructor,
 * SwigDirectorConnect creates a delegate for each virtual method the subclass overrides and hands
 * all 25 slots to native code, so native virtual calls come back into the managed overrides.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_NumberType : global::QUALENIX.Sdai.sdai.OdDAI_SimpleType {
  /// <summary>
  /// Raw native pointer for this type's own entry points. The base class instead gets the upcast
  /// pointer. This field is reset to a zero handle on Dispose, so getCPtr returns zero afterwards.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates passed to native code in SwigDirectorConnect. Keeping them in fields keeps them
  /// reachable for the wrapper's lifetime while native code holds only their function pointers. A
  /// slot stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdDAI_NumberType_0 swigDelegate0;
  private SwigDelegateOdDAI_NumberType_1 swigDelegate1;
  private SwigDelegateOdDAI_NumberType_2 swigDelegate2;
  private SwigDelegateOdDAI_NumberType_3 swigDelegate3;
  private SwigDelegateOdDAI_NumberType_4 swigDelegate4;
  private SwigDelegateOdDAI_NumberType_5 swigDelegate5;
  private SwigDelegateOdDAI_NumberType_6 swigDelegate6;
  private SwigDelegateOdDAI_NumberType_7 swigDelegate7;
  private SwigDelegateOdDAI_NumberType_8 swigDelegate8;
  private SwigDelegateOdDAI_NumberType_9 swigDelegate9;
  private SwigDelegateOdDAI_NumberType_10 swigDelegate10;
  private SwigDelegateOdDAI_NumberType_11 swigDelegate11;
  private SwigDelegateOdDAI_NumberType_12 swigDelegate12;
  private SwigDelegateOdDAI_NumberType_13 swigDelegate13;
  private SwigDelegateOdDAI_NumberType_14 swigDelegate14;
  private SwigDelegateOdDAI_NumberType_15 swigDelegate15;
  private SwigDelegateOdDAI_NumberType_16 swigDelegate16;
  private SwigDelegateOdDAI_NumberType_17 swigDelegate17;
  private SwigDelegateOdDAI_NumberType_18 swigDelegate18;
  private SwigDelegateOdDAI_NumberType_19 swigDelegate19;
  private SwigDelegateOdDAI_NumberType_20 swigDelegate20;
  private SwigDelegateOdDAI_NumberType_21 swigDelegate21;
  private SwigDelegateOdDAI_NumberType_22 swigDelegate22;
  private SwigDelegateOdDAI_NumberType_23 swigDelegate23;
  private SwigDelegateOdDAI_NumberType_24 swigDelegate24;
  private object locker = new object();

  /// <summary>
  /// Base gets the pointer converted by OdDAI_NumberType_SWIGUpcast, because the base-class part of
  /// the native object may sit at another address, while swigCPtr keeps cPtr unchanged. cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor never connects directors,
  /// so wrappers built through cast, getObject or createObject do not call back into managed
  /// overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_NumberType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_NumberType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// rather than failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_NumberType obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this keeps two Dispose calls from both deleting the object. swigCMemOwn is cleared
  /// before the delete, so a repeated call skips it. The handle is zeroed even for a non-owning
  /// wrapper, so later calls see a null pointer. The base Dispose runs last, inside the same lock,
  /// to release the upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_NumberType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the returned pointer; a null pObj is sent
  /// as a zero pointer. Like createObject, it passes true as the first GetRXObject flag, while the
  /// static lookups below pass false.
  /// </summary>
  public static OdDAI_NumberType cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_NumberType ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NumberType>(sdai_GlobalsPINVOKE.OdDAI_NumberType_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an exception during the call instead of unwinding through the managed
    // frame; checking Pending right after each call turns it into a managed throw before the
    // result is returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_NumberType_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod is true only when a subclass overrides isA. In that case this body
  /// runs only through base.isA() from the override, so it calls the explicit entry, which runs the
  /// class's own native isA. The virtual entry would dispatch to the connected director delegate,
  /// back to the managed override, and back here again without end.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_NumberType_isASwigExplicitOdDAI_NumberType(swigCPtr), false, true) : global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_NumberType_isA(swigCPtr), false, true));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA between the explicit and virtual native entries, for the same
  /// reason. A null protocolClass is passed to native code as a zero pointer.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_NumberType_queryXSwigExplicitOdDAI_NumberType(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true) : global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdDAI_NumberType_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of a shared native object. It passes false as the first GetRXObject flag, unlike
  /// createObject.
  /// </summary>
  public static OdDAI_NumberType getObject() {
    OdDAI_NumberType ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NumberType>(sdai_GlobalsPINVOKE.OdDAI_NumberType_getObject(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The kind enum is passed to native code as its int value.
  /// </summary>
  public static OdDAI_NamedType getSelectionTypeByKind(OdTCKind kind) {
    OdDAI_NamedType ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_NumberType_getSelectionTypeByKind((int)kind), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// definedName is marshalled as a string argument, and the named type native code finds is
  /// wrapped.
  /// </summary>
  public static OdDAI_NamedType getSelectionTypeByName(string definedName) {
    OdDAI_NamedType ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_NumberType_getSelectionTypeByName(definedName), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise a new OdTypeCode wrapper is created
  /// with ownership true, so disposing it releases that native value. The override check works as
  /// in isA.
  /// </summary>
  public override OdTypeCode type() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("type", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_NumberType_typeSwigExplicitOdDAI_NumberType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_NumberType_type(swigCPtr));
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled back from native code. The explicit entry is used when a subclass
  /// overrides name, to avoid re-entering the override.
  /// </summary>
  public override string name() {
    string ret = (SwigDerivedClassHasMethod("name", swigMethodTypes23) ? sdai_GlobalsPINVOKE.OdDAI_NumberType_nameSwigExplicitOdDAI_NumberType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_NumberType_name(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check and marshalling as name, for the upper-case form.
  /// </summary>
  public override string nameUpperCase() {
    string ret = (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24) ? sdai_GlobalsPINVOKE.OdDAI_NumberType_nameUpperCaseSwigExplicitOdDAI_NumberType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_NumberType_nameUpperCase(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, so it can ask native code for the class name of any pointer
  /// before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_NumberType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code creates a new object and the wrapper is built with the first flag true, as cast
  /// does.
  /// </summary>
  public static OdDAI_NumberType createObject() {
    OdDAI_NumberType ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NumberType>(sdai_GlobalsPINVOKE.OdDAI_NumberType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native object this wrapper owns, then checks for a construction error before
  /// connecting directors, so no delegates are registered for a failed object. SwigDirectorConnect
  /// needs this.GetType(), so it runs here rather than in the IntPtr constructor, which subclasses
  /// also chain through. The new wrapper is then passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdDAI_NumberType() : this(sdai_GlobalsPINVOKE.new_OdDAI_NumberType(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool SwigDirectorsEnabled = typeof(OdDAI_NumberType) != this.GetType();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_NumberType>(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mtr = MemMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Each slot is filled only when the runtime type overrides that method. For example, a subclass
  /// overriding only name fills swigDelegate23 and leaves the other 24 slots null, which marshal as
  /// null function pointers. Overloads of isInstanceOf, isKindOf and testAttr are told apart by
  /// their separate type arrays. The argument order in director_connect must match the native
  /// parameter order, slot 0 through 24.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_NumberType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_NumberType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_NumberType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_NumberType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_NumberType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_NumberType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_NumberType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_NumberType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_NumberType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_NumberType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_NumberType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_NumberType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_NumberType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_NumberType_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_NumberType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_NumberType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_NumberType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_NumberType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_NumberType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_NumberType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_NumberType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_NumberType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_NumberType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_NumberType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_NumberType_24(SwigDirectorMethodnameUpperCase);
    sdai_GlobalsPINVOKE.OdDAI_NumberType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type; DeclaringType is the
  /// most derived class that declares it. For a plain OdDAI_NumberType, DeclaringType is
  /// OdDAI_NumberType itself, and IsSubclassOf returns false for the type itself. A subclass MyNum
  /// overriding name gives DeclaringType MyNum and true. The lookup runs by reflection on every
  /// call to an overridable wrapper method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_NumberType));
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming pointer with both flags false, calls the
  /// virtual queryX (the subclass override), and returns the result's handle. A null result becomes
  /// a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle; a null result is returned as a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into the native caller's frame. OdError types are reported through
  /// throw_native_OdError, and any other exception is reduced to its ToString text for
  /// throw_native_exception_string. Because the method returns void, the catch blocks end without
  /// rethrowing.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a lambda so the try/catch blocks can sit inside an expression that must yield an
    // IntPtr. Each catch reports the error to native code and then rethrows, which leaves no path
    // that reaches the end without a value.
    return (new global::System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // Wraps the incoming cache pointer without taking ownership and uses the same exception
      // translation as copyFrom.
      this.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from the override becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Unlike copyFrom, this callback has no exception translation, so the override's result is
  /// returned directly.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return this.subSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return this.subWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Void callback, so its exceptions are translated as in copyFrom rather than rethrown.
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // A null model from the override is returned as a zero pointer.
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, matched through swigMethodTypes14. Its entity-object counterpart below
  /// uses swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition with both flags false before calling the override.
    return this.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // The override's entity is returned as a raw handle, or zero if it is null.
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Built like the id callback: the value's handle is returned, and any exception is reported to
    // native code and then rethrown from the lambda.
    return (new global::System.Func<IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)); return ret.Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return this.testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, it passes true as the first GetRXObject flag when wrapping the
    // attribute.
    return this.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private IntPtr SwigDirectorMethodtype() {
    // Only the handle of the override's OdTypeCode is returned; that wrapper keeps its own
    // ownership flag.
    return OdTypeCode.getCPtr(this.type()).Handle;
  }

  /// <summary>
  /// The returned string is marshalled to native code as a null-terminated UTF-16 pointer, matching
  /// the delegate declaration for slot 23.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return this.name();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodnameUpperCase() {
    return this.nameUpperCase();
  }

  /// <summary>
  /// Parameter signatures SwigDerivedClassHasMethod uses to find exact overloads; array N belongs
  /// to delegate slot N. They are static and shared by all instances, and empty arrays match
  /// methods with no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };

  /// <summary>
  /// Delegate signatures native code invokes. Objects cross as IntPtr and enums as int or uint, and
  /// each type's position must match its slot in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_NumberType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_NumberType_1();
  public delegate void SwigDelegateOdDAI_NumberType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_NumberType_3();
  public delegate bool SwigDelegateOdDAI_NumberType_4();
  public delegate IntPtr SwigDelegateOdDAI_NumberType_5();
  public delegate void SwigDelegateOdDAI_NumberType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_NumberType_7();
  public delegate uint SwigDelegateOdDAI_NumberType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_NumberType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_NumberType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_NumberType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_NumberType_12();
  public delegate IntPtr SwigDelegateOdDAI_NumberType_13();
  public delegate bool SwigDelegateOdDAI_NumberType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_NumberType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_NumberType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_NumberType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_NumberType_18();
  public delegate IntPtr SwigDelegateOdDAI_NumberType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_NumberType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_NumberType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_NumberType_22();
  /// <summary>
  /// Marks the name and nameUpperCase callbacks to return UTF-16 string pointers, in agreement with
  /// the LPWStr attribute on their director methods.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_NumberType_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_NumberType_24();
}

}
