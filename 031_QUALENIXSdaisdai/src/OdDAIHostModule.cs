/*
 * Exposes a native host module to .NET and lets a managed subclass stand in for it by registering
 * callbacks on the native object. The public constructor creates and owns a native instance.
 * Reflection then decides which of ten overridable methods the runtime type really overrides, and
 * only those get delegates passed to the native connect call. Native calls arrive at the private
 * SwigDirectorMethod trampolines, which wrap raw pointers as managed objects, call the virtual
 * method and hand back raw handles or result codes. Calls in the other direction go through
 * sdai_GlobalsPINVOKE and rethrow any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

public class OdDAIHostModule : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxModule {
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate per overridable method slot, numbered as in SwigDirectorConnect. Native code
  /// keeps calling through these after the connect call returns, so holding them in fields keeps
  /// them reachable for as long as this object lives.
  /// </summary>
  SwigDelegateOdDAIHostModule_0 swigDelegate0;
  SwigDelegateOdDAIHostModule_1 swigDelegate1;
  SwigDelegateOdDAIHostModule_2 swigDelegate2;
  SwigDelegateOdDAIHostModule_3 swigDelegate3;
  SwigDelegateOdDAIHostModule_4 swigDelegate4;
  SwigDelegateOdDAIHostModule_5 swigDelegate5;
  SwigDelegateOdDAIHostModule_6 swigDelegate6;
  SwigDelegateOdDAIHostModule_7 swigDelegate7;
  SwigDelegateOdDAIHostModule_8 swigDelegate8;
  SwigDelegateOdDAIHostModule_9 swigDelegate9;
  
  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// call, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAIHostModule(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAIHostModule_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null on to native code passes a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAIHostModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // Locking this object keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is cleared before the delete,
        // so no later path can delete it a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAIHostModule(swigCPtr);
        }
        // The handle is zeroed even for wrappers that do not own the object, so a repeated Dispose
        // skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, whether or not the block above did anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the schema module's native pointer (zero for null) to the native method and casts the
  /// integer it returns back to OdResult.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult registerSchemaModule(OdExpSchemaModule expSchemaModule) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAIHostModule_registerSchemaModule(swigCPtr, OdExpSchemaModule.getCPtr(expSchemaModule));
    // An exception raised on the native side is stored as pending rather than thrown. It is
    // checked and rethrown here, right after the call returns.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isCDAEnabled() {
    bool ret = sdai_GlobalsPINVOKE.OdDAIHostModule_isCDAEnabled(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared static and new, so it hides the base lookup instead of overriding it. It asks native
  /// code for the class name of the object at a raw pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAIHostModule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper. The pending-exception check runs before the
  /// callbacks are wired, so connect is never attempted after a failed native construction.
  /// </summary>
  public OdDAIHostModule() : this(sdai_GlobalsPINVOKE.new_OdDAIHostModule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides and leaves the rest null. It
  /// then passes all ten to native code in slot order 0 to 9, which must match the native connect
  /// parameters. Example: a subclass that overrides only isCDAEnabled sends nine nulls plus
  /// swigDelegate9.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAIHostModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAIHostModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAIHostModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAIHostModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAIHostModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAIHostModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAIHostModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAIHostModule_7(SwigDirectorMethodmoduleName);
    if (SwigDerivedClassHasMethod("registerSchemaModule", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAIHostModule_8(SwigDirectorMethodregisterSchemaModule);
    if (SwigDerivedClassHasMethod("isCDAEnabled", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAIHostModule_9(SwigDirectorMethodisCDAEnabled);
    sdai_GlobalsPINVOKE.OdDAIHostModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the instance method by name and exact parameter types, public or not. It reports
  /// whether the declaration found lives in a class derived from OdDAIHostModule. An override in a
  /// subclass gives true. The version declared here, or one inherited from OdRxModule, gives false,
  /// because IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAIHostModule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native class pointer as a managed OdRxClass, calls the overriding queryX and returns
  /// the raw handle of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false,  false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not escape into the native caller, so each is turned into a native
  /// error. OdError types go through throw_native_OdError. Any other exception is passed on as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
	copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false,  false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
 catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override already returns a raw pointer, so it goes back unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodsysData() {
    return sysData();
  }

  /// <summary>
  /// Same exception translation as copyFrom, around the overriding deleteModule.
  /// </summary>
  private void SwigDirectorMethoddeleteModule() {
    try {
	deleteModule();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
 catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as copyFrom, around initApp.
  /// </summary>
  private void SwigDirectorMethodinitApp() {
    try {
	initApp();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
 catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as copyFrom, around uninitApp.
  /// </summary>
  private void SwigDirectorMethoduninitApp() {
    try {
	uninitApp();
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
 catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The name is marshalled back to native code as a UTF-16 wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodmoduleName() {
    return moduleName();
  }

  /// <summary>
  /// The OdResult goes back as its integer value, matching the int return of delegate slot 8.
  /// </summary>
  private int SwigDirectorMethodregisterSchemaModule(IntPtr expSchemaModule) {
    return (int)registerSchemaModule(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdExpSchemaModule>(expSchemaModule, false,  false));
  }

  private bool SwigDirectorMethodisCDAEnabled() {
    return isCDAEnabled();
  }

  /// <summary>
  /// Callback signatures for slots 0 to 9. Object pointers travel as IntPtr, and results travel as
  /// IntPtr, int, bool or a wide string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAIHostModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAIHostModule_1();
  public delegate void SwigDelegateOdDAIHostModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDAIHostModule_3();
  public delegate void SwigDelegateOdDAIHostModule_4();
  public delegate void SwigDelegateOdDAIHostModule_5();
  public delegate void SwigDelegateOdDAIHostModule_6();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAIHostModule_7();
  public delegate int SwigDelegateOdDAIHostModule_8(IntPtr expSchemaModule);
  public delegate bool SwigDelegateOdDAIHostModule_9();

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per slot. An empty array selects the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdExpSchemaModule) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private object locker = new object();
}

}
