/*
 * Wraps a native SDAI module object for managed code and lets a managed subclass override its
 * virtual methods. Managed calls go through sdai_GlobalsPINVOKE, and after each one any exception
 * the native side left pending is rethrown here. Calls also run the other way. The public
 * constructor uses reflection to find which methods a subclass overrides, builds a delegate for
 * each, and passes them all to the native object so it can call back into those overrides. Dispose
 * deletes the native object only while the inherited swigCMemOwn flag says this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_OdSDAIModule : OdDAIHostModule {
  /// <summary>
  /// Native pointer typed as this class. The base class receives the upcast pointer separately, so
  /// the two need not be equal. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director delegates, numbered to match swigMethodTypes0 to 9 and the delegate types below. Each
  /// stays null unless a subclass overrides the matching method. They are kept in fields so the
  /// callbacks given to native code keep a live managed target.
  /// </summary>
  SwigDelegateOdDAI_OdSDAIModule_0 swigDelegate0;
  SwigDelegateOdDAI_OdSDAIModule_1 swigDelegate1;
  SwigDelegateOdDAI_OdSDAIModule_2 swigDelegate2;
  SwigDelegateOdDAI_OdSDAIModule_3 swigDelegate3;
  SwigDelegateOdDAI_OdSDAIModule_4 swigDelegate4;
  SwigDelegateOdDAI_OdSDAIModule_5 swigDelegate5;
  SwigDelegateOdDAI_OdSDAIModule_6 swigDelegate6;
  SwigDelegateOdDAI_OdSDAIModule_7 swigDelegate7;
  SwigDelegateOdDAI_OdSDAIModule_8 swigDelegate8;
  SwigDelegateOdDAI_OdSDAIModule_9 swigDelegate9;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer converted by
  /// OdDAI_OdSDAIModule_SWIGUpcast, while swigCPtr keeps it unchanged. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_OdSDAIModule(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_OdSDAIModule obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Under a lock on the instance, deletes the native object only if this wrapper owns it.
  /// Ownership is cleared and the handle is zeroed, so a second call skips the delete. The base
  /// part is released last by base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_OdSDAIModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public override void initApp() {
    // When a subclass overrides initApp, the explicitly named native entry is called instead of
    // the plain one. An override calling base.initApp then runs the native class's own version
    // rather than dispatching back to itself. Any pending native exception is rethrown afterwards.
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))    sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_initAppSwigExplicitOdDAI_OdSDAIModule(swigCPtr); else    sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_initApp(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void uninitApp() {
    // Same choice between the explicit and plain native entry as initApp, keyed on
    // swigMethodTypes6.
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))    sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_uninitAppSwigExplicitOdDAI_OdSDAIModule(swigCPtr); else    sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_uninitApp(swigCPtr); if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult registerSchemaModule(OdExpSchemaModule expSchemaModule) {
    // The schema module is passed as its native pointer, or a null pointer when expSchemaModule is
    // null. The native int result is cast to OdResult after the pending-exception check.
    int ret = (SwigDerivedClassHasMethod("registerSchemaModule", swigMethodTypes8) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_registerSchemaModuleSwigExplicitOdDAI_OdSDAIModule(swigCPtr, OdExpSchemaModule.getCPtr(expSchemaModule)) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_registerSchemaModule(swigCPtr, OdExpSchemaModule.getCPtr(expSchemaModule)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override bool isCDAEnabled() {
    // Same explicit-or-plain dispatch as initApp, keyed on swigMethodTypes9, returning the native
    // bool.
    bool ret = (SwigDerivedClassHasMethod("isCDAEnabled", swigMethodTypes9) ? sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_isCDAEnabledSwigExplicitOdDAI_OdSDAIModule(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_isCDAEnabled(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures given to native code, in this order: queryX, isA, copyFrom, sysData,
  /// deleteModule, initApp, uninitApp, moduleName, registerSchemaModule, isCDAEnabled. Object
  /// arguments and results travel as raw IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIModule_1();
  public delegate void SwigDelegateOdDAI_OdSDAIModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDAI_OdSDAIModule_3();
  public delegate void SwigDelegateOdDAI_OdSDAIModule_4();
  public delegate void SwigDelegateOdDAI_OdSDAIModule_5();
  public delegate void SwigDelegateOdDAI_OdSDAIModule_6();
  /// <summary>
  /// The moduleName callback returns its string to native code marshalled as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAI_OdSDAIModule_7();
  public delegate int SwigDelegateOdDAI_OdSDAIModule_8(IntPtr expSchemaModule);
  public delegate bool SwigDelegateOdDAI_OdSDAIModule_9();

  /// <summary>
  /// Exact parameter lists for the reflection lookup; index N pairs with delegate N. For example,
  /// swigMethodTypes0 holding one OdRxClass finds queryX(OdRxClass), and each empty array matches a
  /// parameterless method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[0];
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdExpSchemaModule) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[0];
  /// <summary>
  /// Asks native code for the class name of the object at ptr, and rethrows a pending native
  /// exception before returning the name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check comes first,
  /// so a failed creation throws before any callbacks are connected. SwigDirectorConnect depends on
  /// swigCPtr, which the chained constructor has already set. DelegateHolder receives the instance
  /// only after the delegate fields are filled.
  /// </summary>
  public OdDAI_OdSDAIModule() : this(sdai_GlobalsPINVOKE.new_OdDAI_OdSDAIModule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_OdSDAIModule>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides, then passes all ten to the native
  /// director in one call, nulls included. Example: a subclass overriding only isCDAEnabled leaves
  /// swigDelegate0 to 8 null and sets swigDelegate9.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateOdDAI_OdSDAIModule_0(SwigDirectorMethodqueryX);
    }
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) {
      swigDelegate1 = new SwigDelegateOdDAI_OdSDAIModule_1(SwigDirectorMethodisA);
    }
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) {
      swigDelegate2 = new SwigDelegateOdDAI_OdSDAIModule_2(SwigDirectorMethodcopyFrom);
    }
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3)) {
      swigDelegate3 = new SwigDelegateOdDAI_OdSDAIModule_3(SwigDirectorMethodsysData);
    }
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4)) {
      swigDelegate4 = new SwigDelegateOdDAI_OdSDAIModule_4(SwigDirectorMethoddeleteModule);
    }
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5)) {
      swigDelegate5 = new SwigDelegateOdDAI_OdSDAIModule_5(SwigDirectorMethodinitApp);
    }
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6)) {
      swigDelegate6 = new SwigDelegateOdDAI_OdSDAIModule_6(SwigDirectorMethoduninitApp);
    }
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7)) {
      swigDelegate7 = new SwigDelegateOdDAI_OdSDAIModule_7(SwigDirectorMethodmoduleName);
    }
    if (SwigDerivedClassHasMethod("registerSchemaModule", swigMethodTypes8)) {
      swigDelegate8 = new SwigDelegateOdDAI_OdSDAIModule_8(SwigDirectorMethodregisterSchemaModule);
    }
    if (SwigDerivedClassHasMethod("isCDAEnabled", swigMethodTypes9)) {
      swigDelegate9 = new SwigDelegateOdDAI_OdSDAIModule_9(SwigDirectorMethodisCDAEnabled);
    }
    sdai_GlobalsPINVOKE.OdDAI_OdSDAIModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods. It returns true only when the declaring type is a strict subclass of
  /// OdDAI_OdSDAIModule. IsSubclassOf is false for this class itself and for its bases, so a method
  /// that is only inherited yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_OdSDAIModule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer as a managed OdRxClass and calls queryX, which may be
  /// overridden. It returns the raw native pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught and raised again on the native side, so none cross
  /// back as managed exceptions. OdEdEmptyInput, OdEdOtherInput and OdError go through
  /// throw_native_OdError, tried in that order. Any other exception is passed along as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the pointer from sysData to native code unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodsysData() {
    return sysData();
  }

  /// <summary>
  /// Same exception translation as the copyFrom callback, around deleteModule.
  /// </summary>
  private void SwigDirectorMethoddeleteModule() {
    try {
      deleteModule();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation around initApp. Here the call dispatches to the subclass override,
  /// because this delegate exists only when one is found.
  /// </summary>
  private void SwigDirectorMethodinitApp() {
    try {
      initApp();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation around uninitApp.
  /// </summary>
  private void SwigDirectorMethoduninitApp() {
    try {
      uninitApp();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodmoduleName() {
    return moduleName();
  }

  /// <summary>
  /// Wraps the native schema module pointer, calls the override, and returns its OdResult as the
  /// int the native signature expects.
  /// </summary>
  private int SwigDirectorMethodregisterSchemaModule(IntPtr expSchemaModule) {
    return (int)registerSchemaModule(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdExpSchemaModule>(expSchemaModule, false, false));
  }

  /// <summary>
  /// Passes the override's bool straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisCDAEnabled() {
    return isCDAEnabled();
  }

}

}
