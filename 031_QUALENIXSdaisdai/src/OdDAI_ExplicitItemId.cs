/*
 * Wraps a native explicit item id object, whose local definition and original id can be read and
 * set, and lets a managed subclass override its virtual methods so that native code calls back
 * into the override. Each wrapper call passes the stored native handle to a `sdai_GlobalsPINVOKE`
 * entry point, then rethrows any exception the native side left pending before it returns.
 * Construction with the parameterless constructor creates the native object, then checks
 * reflection for overrides and registers one callback delegate per overridden method with native
 * code. The callback methods turn native pointers into managed wrappers, call the virtual method
 * and hand native code back a raw handle. Managed exceptions from some callbacks are turned into
 * native errors.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base calls get the upcast pointer, while this class keeps its own pointer for its own entry
/// points.
/// </summary>
public class OdDAI_ExplicitItemId : OdDAI_InterfacedItem {
  /// <summary>
  /// Native pointer for this type's entry points; it is set to a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor does not connect director callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ExplicitItemId(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer rather than a
  /// NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ExplicitItemId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose sees it false and
          // never deletes the same native object twice. A non-owning wrapper only drops its
          // handle.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ExplicitItemId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the resulting pointer; passing null
  /// sends a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static OdDAI_ExplicitItemId cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_ExplicitItemId ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitItemId>(sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are queued rather than thrown across the boundary, so every wrapper checks
    // Pending right after the native call and rethrows the stored exception before it uses the
    // result.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type; static, so it does not need an instance or its
  /// handle.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived managed class overrides isA, the call goes to the explicit native entry, which
  /// runs the native implementation directly. An override that calls base.isA() therefore does not
  /// loop back into itself. Without an override the plain virtual entry is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_isASwigExplicitOdDAI_ExplicitItemId(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and plain native entries in the same way as isA, keyed on
  /// swigMethodTypes0. A null protocolClass is passed on as a zero handle.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_queryXSwigExplicitOdDAI_ExplicitItemId(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native definition pointer with the first GetRXObject flag true, as cast and
  /// createObject do; desc, isA and queryX pass false.
  /// </summary>
  public OdDAI_NamedType localDefinition() {
    OdDAI_NamedType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_localDefinition(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero handle through OdDAI_NamedType.getCPtr.
  /// </summary>
  public void setLocalDefinition(OdDAI_NamedType localDefinition) {
    sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_setLocalDefinition(swigCPtr, OdDAI_NamedType.getCPtr(localDefinition));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string comes back through the marshalling layer and is converted to a managed string on
  /// each call.
  /// </summary>
  public string originalId() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_originalId(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given string on the native object; a later originalId call reads it back from
  /// there.
  /// </summary>
  public void setOriginalId(string originalId) {
    sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_setOriginalId(swigCPtr, originalId);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than on an instance, so it can name the native class of a
  /// pointer before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through a native factory and wraps it. This method does not call
  /// SwigDirectorConnect itself.
  /// </summary>
  public static OdDAI_ExplicitItemId createObject() {
    OdDAI_ExplicitItemId ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitItemId>(sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the new native pointer with ownership, so swigCPtr is valid
  /// before the body runs. Creation errors are raised before any callback is registered.
  /// </summary>
  public OdDAI_ExplicitItemId() : this(sdai_GlobalsPINVOKE.new_OdDAI_ExplicitItemId(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the handle is set, because it passes swigCPtr to the native connect call.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after its delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ExplicitItemId>(this);
    // The return value is not used; only the call is made.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); 
  }

  /// <summary>
  /// Each field keeps its callback delegate reachable for as long as this wrapper lives. Native
  /// code holds only a function pointer, which does not stop the garbage collector from collecting
  /// the delegate. Fields for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateOdDAI_ExplicitItemId_0 swigDelegate0;
  private SwigDelegateOdDAI_ExplicitItemId_1 swigDelegate1;
  private SwigDelegateOdDAI_ExplicitItemId_2 swigDelegate2;
  private SwigDelegateOdDAI_ExplicitItemId_3 swigDelegate3;
  private SwigDelegateOdDAI_ExplicitItemId_4 swigDelegate4;
  private SwigDelegateOdDAI_ExplicitItemId_5 swigDelegate5;
  private SwigDelegateOdDAI_ExplicitItemId_6 swigDelegate6;
  private SwigDelegateOdDAI_ExplicitItemId_7 swigDelegate7;
  private SwigDelegateOdDAI_ExplicitItemId_8 swigDelegate8;
  private SwigDelegateOdDAI_ExplicitItemId_9 swigDelegate9;
  private SwigDelegateOdDAI_ExplicitItemId_10 swigDelegate10;
  private SwigDelegateOdDAI_ExplicitItemId_11 swigDelegate11;
  private SwigDelegateOdDAI_ExplicitItemId_12 swigDelegate12;
  private SwigDelegateOdDAI_ExplicitItemId_13 swigDelegate13;
  private SwigDelegateOdDAI_ExplicitItemId_14 swigDelegate14;
  private SwigDelegateOdDAI_ExplicitItemId_15 swigDelegate15;
  private SwigDelegateOdDAI_ExplicitItemId_16 swigDelegate16;
  private SwigDelegateOdDAI_ExplicitItemId_17 swigDelegate17;
  private SwigDelegateOdDAI_ExplicitItemId_18 swigDelegate18;
  private SwigDelegateOdDAI_ExplicitItemId_19 swigDelegate19;
  private SwigDelegateOdDAI_ExplicitItemId_20 swigDelegate20;
  private SwigDelegateOdDAI_ExplicitItemId_21 swigDelegate21;

  /// <summary>
  /// For each of the 22 virtual methods it builds a delegate only if the runtime type overrides
  /// that method. Example: a subclass that overrides only isA gets swigDelegate1 set and all other
  /// fields null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ExplicitItemId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ExplicitItemId_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ExplicitItemId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ExplicitItemId_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ExplicitItemId_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ExplicitItemId_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ExplicitItemId_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ExplicitItemId_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ExplicitItemId_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ExplicitItemId_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ExplicitItemId_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ExplicitItemId_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ExplicitItemId_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ExplicitItemId_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ExplicitItemId_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ExplicitItemId_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ExplicitItemId_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ExplicitItemId_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ExplicitItemId_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ExplicitItemId_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ExplicitItemId_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ExplicitItemId_21(SwigDirectorMethodtestAttr__SWIG_1);

    // Argument position must match the delegate index and the swigMethodTypes index, since native
    // code tells the callbacks apart only by position.
    sdai_GlobalsPINVOKE.OdDAI_ExplicitItemId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the instance method by name and exact parameter types, public or not, on the runtime
  /// type. The exact types pick out the intended overload.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared on OdDAI_ExplicitItemId or
    // one of its bases counts as not overridden. Example: for a class Foo that overrides queryX,
    // the lookup finds Foo.queryX and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ExplicitItemId));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the managed override and returns the raw handle
  /// of its result. A null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Has no return value, so each catch only reports the error to native code. Specific error types
  /// are converted with throw_native_OdError, and any other exception is passed on as the text of
  /// its ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (System.Exception __ex) {
      sdai_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is returned to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A lambda that must return an IntPtr has to leave every catch by returning or throwing. So
  /// after the error is reported to native code, each catch rethrows the managed exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(()=>{try { return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { sdai_Globals.throw_native_OdError(__ex); throw __ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { sdai_Globals.throw_native_OdError(__ex); throw __ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { sdai_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { sdai_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; }}).Invoke(); 
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (System.Exception __ex) {
      sdai_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result reaches native code as a zero pointer, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer with both GetRXObject flags false and returns the override's
  /// flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      sdai_Globals.throw_native_OdError(__ex);
    } catch (System.Exception __ex) {
      sdai_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model given by the override, or a zero pointer when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, matched through swigMethodTypes14; the entity-definition overload below
  /// uses swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same pattern of lambda, reporting and rethrowing as the id callback, because a value
  /// must be returned on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(()=>{try { return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) { sdai_Globals.throw_native_OdError(__ex); throw __ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) { sdai_Globals.throw_native_OdError(__ex); throw __ex; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) { sdai_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { sdai_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; }}).Invoke(); 
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps its argument with the first GetRXObject flag set to
  /// true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback signatures given to native code: object arguments and results cross as IntPtr, names
  /// as string, enums as int. Index n matches swigDelegate n.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_1();
  public delegate void SwigDelegateOdDAI_ExplicitItemId_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_ExplicitItemId_3();
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_4();
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_5();
  public delegate void SwigDelegateOdDAI_ExplicitItemId_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_7();
  public delegate uint SwigDelegateOdDAI_ExplicitItemId_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_ExplicitItemId_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_ExplicitItemId_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_ExplicitItemId_12();
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_13();
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_14(string entityName);
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_16(string entityName);
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_18();
  public delegate IntPtr SwigDelegateOdDAI_ExplicitItemId_19(string attrName);
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_20(string attrName);
  public delegate bool SwigDelegateOdDAI_ExplicitItemId_21(IntPtr attribute);

  /// <summary>
  /// Parameter type lists for the override lookup; entry n describes the managed overload behind
  /// delegate n, and an empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  /// <summary>
  /// Entries 14 and 16 take string while 15 and 17 take OdDAI_Entity. This is how the two
  /// isInstanceOf and the two isKindOf overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };
}
}
