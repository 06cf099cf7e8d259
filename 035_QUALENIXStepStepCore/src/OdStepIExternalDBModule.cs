/*
 * Wraps a native STEP external-database module so .NET code can call it, and lets a .NET subclass
 * override its virtual methods so native code calls back into managed code. Each public wrapper
 * forwards to the native method through StepCore_GlobalsPINVOKE and then rethrows any exception
 * the native side left pending. The parameterless constructor creates and owns a native object,
 * then finds which methods the runtime subclass overrides and registers one callback delegate per
 * override with the native object. The native handle in swigCPtr is shared by every call and is
 * zeroed by Dispose; calls made after disposal pass a null handle.
 */
namespace QUALENIX.Step.StepCore {

using System;
using System.Runtime.InteropServices;

public class OdStepIExternalDBModule : QUALENIX.Kernel.TD_RootIntegrated.OdRxModule {
  /// <summary>
  /// Handle to this wrapper's own native object; the base class gets the upcast pointer, so the two
  /// may differ in address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method; each stays null unless the runtime subclass
  /// overrides that method. Keeping them in fields keeps them reachable as long as this wrapper is,
  /// so the garbage collector does not reclaim a delegate native code still holds.
  /// </summary>
  private SwigDelegateOdStepIExternalDBModule_0 swigDelegate0;
  private SwigDelegateOdStepIExternalDBModule_1 swigDelegate1;
  private SwigDelegateOdStepIExternalDBModule_2 swigDelegate2;
  private SwigDelegateOdStepIExternalDBModule_3 swigDelegate3;
  private SwigDelegateOdStepIExternalDBModule_4 swigDelegate4;
  private SwigDelegateOdStepIExternalDBModule_5 swigDelegate5;
  private SwigDelegateOdStepIExternalDBModule_6 swigDelegate6;
  private SwigDelegateOdStepIExternalDBModule_7 swigDelegate7;
  private SwigDelegateOdStepIExternalDBModule_8 swigDelegate8;
  private SwigDelegateOdStepIExternalDBModule_9 swigDelegate9;
  private SwigDelegateOdStepIExternalDBModule_10 swigDelegate10;
  private SwigDelegateOdStepIExternalDBModule_11 swigDelegate11;
  private SwigDelegateOdStepIExternalDBModule_12 swigDelegate12;
  private SwigDelegateOdStepIExternalDBModule_13 swigDelegate13;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the pointer after
  /// StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_SWIGUpcast has converted it to the base type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStepIExternalDBModule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle to pass into P/Invoke calls; a null wrapper gives a zero handle
  /// rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepIExternalDBModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked so two threads cannot both pass the ownership check and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a second Dispose call does nothing; a wrapper
        // that does not own its object only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStepIExternalDBModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, even when the handle was already zero, so the base class can release
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public wrapper follows the same order: call native, then check SWIGPendingException; an
  /// error raised on the native side surfaces here as a .NET exception instead of being lost.
  /// </summary>
  public virtual void setHostAppServices(OdStepHostAppServices pServices) {
    StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_setHostAppServices(swigCPtr, OdStepHostAppServices.getCPtr(pServices));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int result unchanged; what its values mean is decided by the native
  /// implementation or by an override.
  /// </summary>
  public virtual int loadDatabase(string name, string version) {
    int ret = StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_loadDatabase__SWIG_0(swigCPtr, name, version);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int loadDatabase(string name) {
    int ret = StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_loadDatabase__SWIG_1(swigCPtr, name);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer in an OdRxObject through Helpers.GetRXObject before the
  /// pending-exception check.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxObject getDatabaseObject(string objectName, int databaseId, string isKindOf) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_getDatabaseObject__SWIG_0(swigCPtr, objectName, databaseId, isKindOf), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxObject getDatabaseObject(string objectName, int databaseId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_getDatabaseObject__SWIG_1(swigCPtr, objectName, databaseId), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards databaseId and returns the native bool unchanged.
  /// </summary>
  public virtual bool unloadDatabase(int databaseId) {
    bool ret = StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_unloadDatabase(swigCPtr, databaseId);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_getRealClassName(ptr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new owned native object, then wires callbacks. The order matters: the
  /// pending-exception check must come before SwigDirectorConnect, since connecting uses swigCPtr,
  /// and DelegateHolder is given this wrapper only after the delegates exist.
  /// </summary>
  public OdStepIExternalDBModule() : this(StepCore_GlobalsPINVOKE.new_OdStepIExternalDBModule(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStepIExternalDBModule>(this);

    // The current transaction is fetched and discarded; only the call to
    // GetMemoryManager().GetCurrentTransaction() remains.
    var _ = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
  }

  /// <summary>
  /// Builds a delegate only for methods the subclass overrides and passes all fourteen, nulls
  /// included, to the native connect call. Each delegate number matches its swigMethodTypes array,
  /// so native code can tell which callbacks exist.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStepIExternalDBModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStepIExternalDBModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStepIExternalDBModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStepIExternalDBModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStepIExternalDBModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStepIExternalDBModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStepIExternalDBModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStepIExternalDBModule_7(SwigDirectorMethodmoduleName);
    if (SwigDerivedClassHasMethod("setHostAppServices", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdStepIExternalDBModule_8(SwigDirectorMethodsetHostAppServices);
    // Two entries share the name loadDatabase; the parameter-type arrays 9 and 10 keep the
    // overloads apart, so overriding only loadDatabase(string) sets swigDelegate10 and leaves
    // swigDelegate9 null.
    if (SwigDerivedClassHasMethod("loadDatabase", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdStepIExternalDBModule_9(SwigDirectorMethodloadDatabase__SWIG_0);
    if (SwigDerivedClassHasMethod("loadDatabase", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdStepIExternalDBModule_10(SwigDirectorMethodloadDatabase__SWIG_1);
    if (SwigDerivedClassHasMethod("getDatabaseObject", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdStepIExternalDBModule_11(SwigDirectorMethodgetDatabaseObject__SWIG_0);
    if (SwigDerivedClassHasMethod("getDatabaseObject", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdStepIExternalDBModule_12(SwigDirectorMethodgetDatabaseObject__SWIG_1);
    if (SwigDerivedClassHasMethod("unloadDatabase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdStepIExternalDBModule_13(SwigDirectorMethodunloadDatabase);
    StepCore_GlobalsPINVOKE.OdStepIExternalDBModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, public or not. It
  /// is true only when the declaring type is a strict subclass: for a subclass MyModule that
  /// overrides unloadDatabase(int), DeclaringType is MyModule and the result is true; without the
  /// override DeclaringType is OdStepIExternalDBModule, and IsSubclassOf of the same type gives
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepIExternalDBModule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps the incoming class pointer without taking ownership, calls
  /// the overridden queryX, and returns the native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the OdRxClass the managed isA gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and rethrow it on the native side, so no .NET
  /// exception crosses into native frames. The OdError family goes through throw_native_OdError;
  /// any other exception becomes a native exception holding its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception exception) {
      StepCore_Globals.throw_native_exception_string(exception.ToString());
    }
  }

  /// <summary>
  /// Returns the managed sysData pointer as is; this callback, like the other value-returning ones,
  /// has no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodsysData() {
    return sysData();
  }

  /// <summary>
  /// Same translation pattern as copyFrom, around deleteModule.
  /// </summary>
  private void SwigDirectorMethoddeleteModule() {
    try {
      deleteModule();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception exception) {
      StepCore_Globals.throw_native_exception_string(exception.ToString());
    }
  }

  /// <summary>
  /// Same translation pattern, around initApp.
  /// </summary>
  private void SwigDirectorMethodinitApp() {
    try {
      initApp();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception exception) {
      StepCore_Globals.throw_native_exception_string(exception.ToString());
    }
  }

  /// <summary>
  /// Same translation pattern, around uninitApp.
  /// </summary>
  private void SwigDirectorMethoduninitApp() {
    try {
      uninitApp();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception exception) {
      StepCore_Globals.throw_native_exception_string(exception.ToString());
    }
  }

  /// <summary>
  /// The name is marshalled back to native code as a wide, null-terminated string (LPWStr).
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodmoduleName() {
    return moduleName();
  }

  /// <summary>
  /// Wraps the native services pointer as OdStepHostAppServices with the same false, false flags as
  /// the other callback arguments before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetHostAppServices(IntPtr pServices) {
    try {
      setHostAppServices(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStepHostAppServices>(pServices, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (System.Exception exception) {
      StepCore_Globals.throw_native_exception_string(exception.ToString());
    }
  }

  /// <summary>
  /// String arguments arrive from native code as LPWStr wide strings and are converted to .NET
  /// strings before the override runs.
  /// </summary>
  private int SwigDirectorMethodloadDatabase__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string version) {
    return loadDatabase(name, version);
  }

  /// <summary>
  /// Callback for the single-argument loadDatabase overload.
  /// </summary>
  private int SwigDirectorMethodloadDatabase__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name) {
    return loadDatabase(name);
  }

  /// <summary>
  /// Returns the handle of whatever object the override returns; the wrapper keeps its own
  /// reference to that object.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDatabaseObject__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string objectName, int databaseId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string isKindOf) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(getDatabaseObject(objectName, databaseId, isKindOf)).Handle;
  }

  /// <summary>
  /// Callback for the two-argument getDatabaseObject overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDatabaseObject__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string objectName, int databaseId) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(getDatabaseObject(objectName, databaseId)).Handle;
  }

  /// <summary>
  /// Passes the override's bool result straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodunloadDatabase(int databaseId) {
    return unloadDatabase(databaseId);
  }

  /// <summary>
  /// Parameter-type signatures for SwigDerivedClassHasMethod; index N here belongs to swigDelegateN
  /// and must list exactly the override's parameter types, or the lookup finds a different
  /// overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdStepHostAppServices) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(string), typeof(string) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(string), typeof(int), typeof(string) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string), typeof(int) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(int) };
  /// <summary>
  /// Delegate types that native code invokes; pointers travel as IntPtr and strings as LPWStr,
  /// matching the callback methods above.
  /// </summary>
  public delegate IntPtr SwigDelegateOdStepIExternalDBModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStepIExternalDBModule_1();
  /// <summary>
  /// Delegate numbers 10 to 13 are declared before 2 to 9 here; only the number, not the position,
  /// ties a delegate type to its callback and signature array.
  /// </summary>
  public delegate int SwigDelegateOdStepIExternalDBModule_10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name);
  public delegate IntPtr SwigDelegateOdStepIExternalDBModule_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string objectName, int databaseId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string isKindOf);
  public delegate IntPtr SwigDelegateOdStepIExternalDBModule_12([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string objectName, int databaseId);
  public delegate bool SwigDelegateOdStepIExternalDBModule_13(int databaseId);
  public delegate void SwigDelegateOdStepIExternalDBModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdStepIExternalDBModule_3();
  public delegate void SwigDelegateOdStepIExternalDBModule_4();
  public delegate void SwigDelegateOdStepIExternalDBModule_5();
  public delegate void SwigDelegateOdStepIExternalDBModule_6();
  /// <summary>
  /// The return attribute makes the marshaller hand the module name to native code as a wide
  /// string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepIExternalDBModule_7();
  public delegate void SwigDelegateOdStepIExternalDBModule_8(IntPtr pServices);
  public delegate int SwigDelegateOdStepIExternalDBModule_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string version);

  private object locker = new object();

}

}
