/*
 * Wraps a native simple-type dictionary object so managed code can call it and so managed
 * subclasses can override its virtual methods. Outgoing calls go through sdai_GlobalsPINVOKE entry
 * points that take the stored native handle, and a native error left pending is rethrown as a
 * managed exception right after each call. When a subclass is constructed, reflection finds which
 * virtual methods it overrides, and a callback delegate for each one is registered with the native
 * object. Native calls to those methods then return into the managed overrides through the private
 * SwigDirectorMethod callbacks. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_SimpleType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it, used by every call here; Dispose resets it
  /// to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback per overridable method, numbered like swigMethodTypesN. Each stays null unless a
  /// subclass overrides that method. Keeping the delegates in fields keeps them reachable for as
  /// long as this wrapper is, while native code may still call them.
  /// </summary>
  private SwigDelegateOdDAI_SimpleType_0 swigDelegate0;
  private SwigDelegateOdDAI_SimpleType_1 swigDelegate1;
  private SwigDelegateOdDAI_SimpleType_2 swigDelegate2;
  private SwigDelegateOdDAI_SimpleType_3 swigDelegate3;
  private SwigDelegateOdDAI_SimpleType_4 swigDelegate4;
  private SwigDelegateOdDAI_SimpleType_5 swigDelegate5;
  private SwigDelegateOdDAI_SimpleType_6 swigDelegate6;
  private SwigDelegateOdDAI_SimpleType_7 swigDelegate7;
  private SwigDelegateOdDAI_SimpleType_8 swigDelegate8;
  private SwigDelegateOdDAI_SimpleType_9 swigDelegate9;
  private SwigDelegateOdDAI_SimpleType_10 swigDelegate10;
  private SwigDelegateOdDAI_SimpleType_11 swigDelegate11;
  private SwigDelegateOdDAI_SimpleType_12 swigDelegate12;
  private SwigDelegateOdDAI_SimpleType_13 swigDelegate13;
  private SwigDelegateOdDAI_SimpleType_14 swigDelegate14;
  private SwigDelegateOdDAI_SimpleType_15 swigDelegate15;
  private SwigDelegateOdDAI_SimpleType_16 swigDelegate16;
  private SwigDelegateOdDAI_SimpleType_17 swigDelegate17;
  private SwigDelegateOdDAI_SimpleType_18 swigDelegate18;
  private SwigDelegateOdDAI_SimpleType_19 swigDelegate19;
  private SwigDelegateOdDAI_SimpleType_20 swigDelegate20;
  private SwigDelegateOdDAI_SimpleType_21 swigDelegate21;
  private SwigDelegateOdDAI_SimpleType_22 swigDelegate22;
  private SwigDelegateOdDAI_SimpleType_23 swigDelegate23;
  private SwigDelegateOdDAI_SimpleType_24 swigDelegate24;
  /// <summary>
  /// Exact parameter lists used to find each override by signature, and an empty array matches a
  /// parameterless method. The pairs 14/15, 16/17 and 20/21 separate the string overloads of
  /// isInstanceOf, isKindOf and testAttr from their object overloads.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[0];
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[0];
  private static System.Type[] swigMethodTypes4 = new System.Type[0];
  private static System.Type[] swigMethodTypes5 = new System.Type[0];
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[0];
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes12 = new System.Type[0];
  private static System.Type[] swigMethodTypes13 = new System.Type[0];
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes18 = new System.Type[0];
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{typeof(OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes22 = new System.Type[0];
  private static System.Type[] swigMethodTypes23 = new System.Type[0];
  private static System.Type[] swigMethodTypes24 = new System.Type[0];

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast,
  /// while this class keeps the original pointer for its own calls. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SimpleType(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SimpleType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing object reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_SimpleType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance and deletes the native object at most once, and only when
  /// owned. The ownership flag is cleared before the delete and the handle is zeroed afterwards, so
  /// a second Dispose skips both steps but still calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SimpleType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result; a null pObj is passed as a
  /// zero pointer.
  /// </summary>
  public static OdDAI_SimpleType cast(TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_SimpleType ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleType>(sdai_GlobalsPINVOKE.OdDAI_SimpleType_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded rather than thrown across the boundary, so each call checks for
    // a pending exception and rethrows it here before returning a result.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, with no instance needed.
  /// </summary>
  public static TD_RootIntegrated.OdRxClass desc() {
	TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_SimpleType_desc(), false, true);
	if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this calls the explicit native entry, so the native class's own
  /// implementation runs directly. Without that, a base.isA() call from the override could be
  /// dispatched back through the callback into the override again.
  /// </summary>
  public override TD_RootIntegrated.OdRxClass isA() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_SimpleType_isASwigExplicitOdDAI_SimpleType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_SimpleType_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA: if an override exists, base.queryX from it reaches the native
  /// implementation without re-entering the override.
  /// </summary>
  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_SimpleType_queryXSwigExplicitOdDAI_SimpleType(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_SimpleType_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for a new instance and wraps it, passing the same flags as cast.
  /// </summary>
  public static OdDAI_SimpleType createObject() {
    OdDAI_SimpleType ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleType>(sdai_GlobalsPINVOKE.OdDAI_SimpleType_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise the OdTypeCode wrapper is
  /// created with ownership set to true.
  /// </summary>
  public virtual OdTypeCode type() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_SimpleType_type(swigCPtr);
    OdTypeCode ret = (cPtr == IntPtr.Zero) ? null : new OdTypeCode(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string name() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SimpleType_name(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string nameUpperCase() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SimpleType_nameUpperCase(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be used on a native object that has no wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SimpleType_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and checks for a native failure first. The
  /// callbacks are wired only after that, because SwigDirectorConnect passes swigCPtr. The instance
  /// is then handed to DelegateHolder.
  /// </summary>
  public OdDAI_SimpleType() : this(sdai_GlobalsPINVOKE.new_OdDAI_SimpleType(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var isSwigDerived = GetType() != typeof(OdDAI_SimpleType);
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager currentMM = TD_RootIntegrated.MemoryManager.GetMemoryManager();
    TD_RootIntegrated.MemoryTransaction curTransaction = currentMM.GetCurrentTransaction();
  }

  /// <summary>
  /// Checks each of the 25 overridable methods against the runtime type and creates a callback only
  /// where an override is declared. It then registers all slots with the native object in one call,
  /// with unset slots passed as null. For a plain OdDAI_SimpleType none of the checks succeeds, so
  /// every slot is null.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_SimpleType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_SimpleType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_SimpleType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_SimpleType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_SimpleType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_SimpleType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_SimpleType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_SimpleType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_SimpleType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_SimpleType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_SimpleType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_SimpleType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_SimpleType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_SimpleType_13(SwigDirectorMethodowningModel);
    // Each overload has its own check, so overriding only the string form of isInstanceOf connects
    // only swigDelegate14.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_SimpleType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_SimpleType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_SimpleType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_SimpleType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_SimpleType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_SimpleType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_SimpleType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_SimpleType_21(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDAI_SimpleType_22(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDAI_SimpleType_23(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("nameUpperCase", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDAI_SimpleType_24(SwigDirectorMethodnameUpperCase);
    // Delegates are passed by position, so slot N always pairs swigDelegateN with the check
    // against swigMethodTypesN.
    sdai_GlobalsPINVOKE.OdDAI_SimpleType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with this exact name and parameter list on the
  /// runtime type. The method counts as overridden only when its declaring type is a strict
  /// subclass, because IsSubclassOf returns false for OdDAI_SimpleType itself. Example: if class
  /// MyType : OdDAI_SimpleType overrides name(), the lookup returns MyType.name and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_SimpleType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: it wraps the incoming pointer, runs the managed queryX and hands back
  /// the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not let out of this callback. Each one is caught and passed to sdai_Globals:
  /// OdError types as the error object, anything else as its ToString text. The narrower input
  /// errors are caught before the general OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (TD_RootIntegrated.OdError e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (System.Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed enum as an int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Forwards exceptions the same way as copyFrom, but inside a value-returning delegate. After
  /// forwarding, each catch rethrows, because C# requires every path of the delegate to return a
  /// handle or to throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      Func<IntPtr> SwigDirectorMethodid_delegate = 
        delegate () {
          try {
            return TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
          } catch (TD_RootIntegrated.OdEdEmptyInput e) {
			sdai_Globals.throw_native_OdError(e); throw e;
          } catch (TD_RootIntegrated.OdEdOtherInput e) {
			sdai_Globals.throw_native_OdError(e); throw e;
          } catch (TD_RootIntegrated.OdError e) {
			sdai_Globals.throw_native_OdError(e); throw e;
          } catch (System.Exception ex) {
            sdai_Globals.throw_native_exception_string(ex.ToString()); throw ex;
          }
	};
	
	return SwigDirectorMethodid_delegate();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards any exception the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (TD_RootIntegrated.OdError e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (System.Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Like the other plain pass-through callbacks, this one has no try block, so this code does not
  /// forward an exception from the override.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Has no return value, so each catch only forwards the exception and then returns normally.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (TD_RootIntegrated.OdError e) {
sdai_Globals.throw_native_OdError(e);      
    } catch (System.Exception ex) {
      sdai_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads receive the name already marshalled to a managed string by the delegate
  /// signature.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before calling the managed overload that takes
  /// OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same pattern as id. The attribute name is captured by the inner delegate, and the
  /// result is returned as an OdRxValue handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      Func<IntPtr> SwigDirectorMethodgetAttr_delegate = 
        delegate () {
          try {
            return TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
          } catch (TD_RootIntegrated.OdEdEmptyInput e) {
			sdai_Globals.throw_native_OdError(e); throw e;
          } catch (TD_RootIntegrated.OdEdOtherInput e) {
			sdai_Globals.throw_native_OdError(e); throw e;
          } catch (TD_RootIntegrated.OdError e) {
			sdai_Globals.throw_native_OdError(e); throw e;
          } catch (System.Exception ex) {
            sdai_Globals.throw_native_exception_string(ex.ToString()); throw ex;
          }
	};
	
	return SwigDirectorMethodgetAttr_delegate();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject flag when it wraps
  /// the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Returns the handle of the managed type code, passed back to native code as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return OdTypeCode.getCPtr(type()).Handle;
  }

  /// <summary>
  /// The result is marshalled as a null-terminated UTF-16 string, matching the attribute on
  /// SwigDelegateOdDAI_SimpleType_23.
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
  /// Callback signatures registered with native code, numbered to match the swigDelegateN fields.
  /// Objects travel as IntPtr, the drawable type as int, and several results as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_1();
  public delegate void SwigDelegateOdDAI_SimpleType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_SimpleType_3();
  public delegate bool SwigDelegateOdDAI_SimpleType_4();
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_5();
  public delegate void SwigDelegateOdDAI_SimpleType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_7();
  public delegate uint SwigDelegateOdDAI_SimpleType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_SimpleType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_SimpleType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_SimpleType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_SimpleType_12();
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_13();
  public delegate bool SwigDelegateOdDAI_SimpleType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_SimpleType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_SimpleType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_SimpleType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_18();
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_SimpleType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_SimpleType_21(IntPtr attribute);
  public delegate IntPtr SwigDelegateOdDAI_SimpleType_22();
  /// <summary>
  /// Both name callbacks return wide strings, so the delegate types carry the same marshalling as
  /// the methods they wrap.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_SimpleType_23();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_SimpleType_24();
}

}
