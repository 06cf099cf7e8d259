/*
 * Wraps a native unsupported-symbols validation healer so .NET code can create it, query its
 * runtime class, and call or override heal. Each wrapper call forwards the stored native pointer
 * through sdai_GlobalsPINVOKE and then rethrows any exception the native side left pending. When a
 * subclass overrides queryX, isA, copyFrom or heal, the parameterless constructor registers
 * delegates so that native calls reach the managed override. In that case the wrapped methods call
 * the explicit native implementation instead of the virtual one. Dispose deletes the native object
 * only while this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDAI_UnsupportedSymbolsValidationHealer : OdDAI_ValidationHealer {
  /// <summary>
  /// Native pointer to this object typed as this class, while the base class receives the upcast
  /// pointer instead. It becomes a zero handle once disposed, which both getCPtr and Dispose rely
  /// on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to the native side in SwigDirectorConnect. Each stays null unless a
  /// subclass overrides the matching method, and holding them in fields keeps them reachable for as
  /// long as this wrapper lives.
  /// </summary>
  private SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_0 swigDelegate0;
  private SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_1 swigDelegate1;
  private SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_2 swigDelegate2;
  private SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_3 swigDelegate3;
  private System.Object locker = new System.Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_UnsupportedSymbolsValidationHealer(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_UnsupportedSymbolsValidationHealer obj) {
    // A null wrapper maps to a zero handle, so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a second
    // Dispose skip the native delete. A wrapper that never owned its object only drops the handle,
    // and the base Dispose runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_UnsupportedSymbolsValidationHealer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_UnsupportedSymbolsValidationHealer cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast pObj to this class and wraps the resulting pointer. A pending
    // native exception is rethrown before anything is returned, as in every call below.
    OdDAI_UnsupportedSymbolsValidationHealer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnsupportedSymbolsValidationHealer>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod is true only when a subclass overrides isA. In that case the
    // explicit native implementation is called, so a base.isA() call from that override is not
    // routed back through the director delegate into the same override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_isASwigExplicitOdDAI_UnsupportedSymbolsValidationHealer(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same dispatch choice as isA, keyed on the single OdRxClass parameter signature in
    // swigMethodTypes0.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_queryXSwigExplicitOdDAI_UnsupportedSymbolsValidationHealer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_UnsupportedSymbolsValidationHealer createObject() {
    // Builds the object through the native factory and wraps the returned pointer.
    OdDAI_UnsupportedSymbolsValidationHealer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnsupportedSymbolsValidationHealer>(sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Logical heal(OdDAI_Model model, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // Dispatches like isA: when a subclass overrides heal, this base version calls the explicit
    // native implementation. The native result pointer is wrapped in a new OdDAI_Logical.
    OdDAI_Logical ret = new OdDAI_Logical((SwigDerivedClassHasMethod("heal", swigMethodTypes3) ? sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_healSwigExplicitOdDAI_UnsupportedSymbolsValidationHealer(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams)) : sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_heal(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams))), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director callbacks. The
  /// pending-exception check comes first, so a failed native construction throws before any
  /// delegate is registered.
  /// </summary>
  public OdDAI_UnsupportedSymbolsValidationHealer() : this(sdai_GlobalsPINVOKE.new_OdDAI_UnsupportedSymbolsValidationHealer(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Only the methods a subclass overrides get a delegate; the others are passed to the native
    // connect call as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("heal", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_3(SwigDirectorMethodheal);
    sdai_GlobalsPINVOKE.OdDAI_UnsupportedSymbolsValidationHealer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the instance method with exactly the given parameter types on the runtime type and
    // reports whether its declaring type derives from this class. For a plain instance the method
    // found is declared here, and IsSubclassOf returns false for the same type. For a subclass
    // that overrides heal, the declaring type is that subclass, so the result is true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_UnsupportedSymbolsValidationHealer));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code: it wraps the incoming class pointer, runs the managed queryX and
    // returns the raw handle of the result, which is zero when queryX returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are reported through sdai_Globals instead of escaping into native code.
    // The OdError family is passed on as native OdErrors and anything else as its string, with the
    // more specific catches placed first.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  private IntPtr SwigDirectorMethodheal(IntPtr model, IntPtr invalidParams) {
    // After reporting an exception natively, each catch rethrows it, so every path either returns
    // a handle or throws, as a value-returning method needs.
    return (((Func<IntPtr>)(() => { try {
      return OdDAI_Logical.getCPtr(this.heal(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(model, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParams, false, false))).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { sdai_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { sdai_Globals.throw_native_exception_string(e.ToString()); throw e; }
    }))());
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup in SwigDerivedClassHasMethod. Array N pairs
  /// with delegate type N and field swigDelegateN, and the empty array selects the parameterless
  /// isA.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDAI_Model), typeof(OdDAI_ValidationTask.InvalidValidationParamsBase) };
  /// <summary>
  /// Signatures the native side calls back through, with objects passed as raw pointers and wrapped
  /// again by the SwigDirectorMethod handlers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_1();
  public delegate void SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDAI_UnsupportedSymbolsValidationHealer_3(IntPtr model, IntPtr invalidParams);
}
}
