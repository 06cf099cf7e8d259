/*
 * Wraps a native used-item object for .NET. Each instance keeps a HandleRef to its own native
 * pointer and hands the upcast pointer to OdDAI_ExplicitItemId. Every call goes through
 * sdai_GlobalsPINVOKE, and any pending native exception is rethrown as a managed one. The public
 * no-argument constructor uses reflection to find which of 22 virtual methods a managed subclass
 * overrides, and registers one delegate per override with the native side. Native code then calls
 * in through the private SwigDirectorMethod callbacks, which wrap raw pointers into managed
 * objects, call the virtual method and hand back a raw handle. Dispose deletes the native object
 * only while this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
namespace QUALENIX.Sdai.sdai {
/// <summary>
/// A managed subclass can override the virtual methods listed in swigMethodTypes0 to
/// swigMethodTypes21, and native calls to them will reach the override, but only when the subclass
/// is built through the public parameterless constructor, which is the only place
/// SwigDirectorConnect runs.
/// </summary>
public class OdDAI_UsedItem : OdDAI_ExplicitItemId {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the upcast pointer passed to the
  /// base constructor; every sdai_GlobalsPINVOKE call in this class uses it, and Dispose resets it
  /// to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without creating an object; when cMemoryOwn is true, Dispose
  /// will delete the native object, so only one wrapper should own a given pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_UsedItem(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_UsedItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(OdDAI_UsedItem obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lock on this so two threads cannot both see a live handle and delete it twice. Ownership is
  /// cleared before the delete and the handle is zeroed afterwards, which makes a second Dispose
  /// skip the native delete; base.Dispose runs on every call, including when the handle is already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(this.swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_UsedItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the resulting pointer through
  /// Helpers.GetRXObject. The pending-exception check comes after wrapping, so a native failure is
  /// thrown rather than returned as a result.
  /// </summary>
  new public static OdDAI_UsedItem cast( QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDAI_UsedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UsedItem>(sdai_GlobalsPINVOKE.OdDAI_UsedItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}
  
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor for this type; it is static and needs no instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_UsedItem_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
}
  
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, its director delegate is registered, so the plain virtual
    // native entry could route straight back to that override. The SwigExplicit entry is used for
    // that case, so base.isA() called from the override reaches the native implementation.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_UsedItem_isASwigExplicitOdDAI_UsedItem(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_UsedItem_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA: the SwigExplicit entry is taken only when
    // SwigDerivedClassHasMethod finds a queryX override taking an OdRxClass.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_UsedItem_queryXSwigExplicitOdDAI_UsedItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_UsedItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw IntPtr rather than a wrapper, so it can be asked about a native pointer before
    // any managed object exists for it.
    string ret = sdai_GlobalsPINVOKE.OdDAI_UsedItem_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdDAI_UsedItem createObject() {
    // Creates the object on the native side and wraps it. Unlike the public constructor it does
    // not call SwigDirectorConnect, so managed overrides are never registered for objects made
    // this way.
    OdDAI_UsedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UsedItem>(sdai_GlobalsPINVOKE.OdDAI_UsedItem_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters here. A failed native construction is thrown before any delegates are set
  /// up; SwigDirectorConnect must run after swigCPtr is set by the chained constructor because it
  /// passes that pointer to director_connect; the delegates are then handed to DelegateHolder.
  /// </summary>
  public OdDAI_UsedItem() : this(sdai_GlobalsPINVOKE.new_OdDAI_UsedItem(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_UsedItem>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Signatures of the native callbacks. Index n of a delegate type lines up with swigDelegate n,
  /// swigMethodTypes n and the n-th delegate argument of director_connect; 14/15, 16/17 and 20/21
  /// are the string and object overloads of the same method.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_1();
  public delegate void SwigDelegateOdDAI_UsedItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_UsedItem_3();
  public delegate bool SwigDelegateOdDAI_UsedItem_4();
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_5();
  public delegate void SwigDelegateOdDAI_UsedItem_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_7();
  public delegate uint SwigDelegateOdDAI_UsedItem_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_UsedItem_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_UsedItem_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_UsedItem_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_UsedItem_12();
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_13();
  public delegate bool SwigDelegateOdDAI_UsedItem_14(string entityName);
  public delegate bool SwigDelegateOdDAI_UsedItem_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_UsedItem_16(string entityName);
  public delegate bool SwigDelegateOdDAI_UsedItem_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_18();
  public delegate IntPtr SwigDelegateOdDAI_UsedItem_19(string attrName);
  public delegate bool SwigDelegateOdDAI_UsedItem_20(string attrName);
  public delegate bool SwigDelegateOdDAI_UsedItem_21(IntPtr attribute);
  /// <summary>
  /// Each field holds a callback only when the subclass overrides the matching method and is
  /// otherwise passed to director_connect as null. Keeping them in instance fields means the
  /// managed side keeps a reference to the delegates while the wrapper is reachable.
  /// </summary>
  private SwigDelegateOdDAI_UsedItem_0 swigDelegate0;
  private SwigDelegateOdDAI_UsedItem_1 swigDelegate1;
  private SwigDelegateOdDAI_UsedItem_2 swigDelegate2;
  private SwigDelegateOdDAI_UsedItem_3 swigDelegate3;
  private SwigDelegateOdDAI_UsedItem_4 swigDelegate4;
  private SwigDelegateOdDAI_UsedItem_5 swigDelegate5;
  private SwigDelegateOdDAI_UsedItem_6 swigDelegate6;
  private SwigDelegateOdDAI_UsedItem_7 swigDelegate7;
  private SwigDelegateOdDAI_UsedItem_8 swigDelegate8;
  private SwigDelegateOdDAI_UsedItem_9 swigDelegate9;
  private SwigDelegateOdDAI_UsedItem_10 swigDelegate10;
  private SwigDelegateOdDAI_UsedItem_11 swigDelegate11;
  private SwigDelegateOdDAI_UsedItem_12 swigDelegate12;
  private SwigDelegateOdDAI_UsedItem_13 swigDelegate13;
  private SwigDelegateOdDAI_UsedItem_14 swigDelegate14;
  private SwigDelegateOdDAI_UsedItem_15 swigDelegate15;
  private SwigDelegateOdDAI_UsedItem_16 swigDelegate16;
  private SwigDelegateOdDAI_UsedItem_17 swigDelegate17;
  private SwigDelegateOdDAI_UsedItem_18 swigDelegate18;
  private SwigDelegateOdDAI_UsedItem_19 swigDelegate19;
  private SwigDelegateOdDAI_UsedItem_20 swigDelegate20;
  private SwigDelegateOdDAI_UsedItem_21 swigDelegate21;
  private object locker = new object();

  /// <summary>
  /// Builds one delegate for each overridden method, then registers all 22 slots in a single call.
  /// For a plain OdDAI_UsedItem every lookup finds a method declared on OdDAI_UsedItem or an
  /// ancestor, so all slots stay null. For a subclass that overrides only isA, just swigDelegate1
  /// is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_UsedItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_UsedItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_UsedItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_UsedItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_UsedItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_UsedItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_UsedItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_UsedItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_UsedItem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_UsedItem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_UsedItem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_UsedItem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_UsedItem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_UsedItem_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_UsedItem_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_UsedItem_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_UsedItem_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_UsedItem_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_UsedItem_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_UsedItem_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_UsedItem_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_UsedItem_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_UsedItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod matches the exact parameter types in methodTypes, which is how the overloads are
    // told apart. For example, swigMethodTypes14 selects isInstanceOf(string) and
    // swigMethodTypes15 selects isInstanceOf(OdDAI_Entity).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared on OdDAI_UsedItem itself, or on any of its
    // ancestors, counts as not overridden; only a declaring type below this class returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_UsedItem));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming class pointer, calls the virtual queryX so the override runs, and returns
    // the result's raw handle to the native caller.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Callbacks that return nothing catch every exception so it does not cross back into native
    // code as a managed one. OdEdEmptyInput, OdEdOtherInput and OdError are forwarded with
    // throw_native_OdError; any other exception is passed on as its ToString() text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed result is converted to int because the native callback signature,
    // SwigDelegateOdDAI_UsedItem_3, returns int.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
  // A lambda that returns a value needs every catch block to end in a throw or return, so each
  // block rethrows after reporting the error to native code. ex_handle is invoked immediately and
  // its handle returned.
  Func<IntPtr> ex_handle = () =>  {
    try {
      IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  };
  return ex_handle();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // Wraps the native cache pointer and passes it to the override; exceptions are reported to
      // native code the same way as in the copyFrom callback.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever cache object the override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // Unlike the void callbacks, this and the other non-void callbacks without a try block let
    // exceptions from the override leave the callback unhandled.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Same exception forwarding as copyFrom, since viewport drawing returns nothing to the
      // native caller.
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport-draw pointer named vd and returns the flags the override computes,
    // unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Unwraps the model returned by owningModel to its raw handle for the native caller.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload, the slot registered through swigMethodTypes14; the OdDAI_Entity overload
    // below is a separate slot.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the native entity definition pointer so the OdDAI_Entity overload of isInstanceOf is
    // the one called.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, registered through swigMethodTypes16.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity overload of isKindOf, registered through swigMethodTypes17.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition returned by getInstanceType.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  // Same rethrow-after-report pattern as the id callback, because this lambda must also produce an
  // IntPtr on every path.
  Func<IntPtr> ex_handle = () =>  {
    try {
      IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  };
  return ex_handle();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    // String overload of testAttr, registered through swigMethodTypes20.
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, which pass false, this one passes true as the second argument to
    // Helpers.GetRXObject when wrapping the attribute pointer.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, one per delegate index. An empty array
  /// selects the parameterless overload. If a signature changes, the matching entry, delegate type
  /// and callback must change together.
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
}
}
