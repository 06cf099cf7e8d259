/*
 * Wraps a native filer module and lets a managed subclass override its virtual methods, so that
 * native code calls back into C#. The public constructor creates the native object, and
 * SwigDirectorConnect then uses reflection to find which of ten methods the runtime type
 * overrides. It hands native code delegates for just those methods. Each delegate target converts
 * native pointers into managed wrappers, calls the virtual method, and returns the result as a raw
 * handle; the void callbacks also catch managed exceptions and rethrow them natively.
 * getPropertiesLoader uses the same override check to pick between two native entries.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvVisualizeFilerModule : OdRxModule {
  /// <summary>
  /// The base class gets the pointer converted by OdTvVisualizeFilerModule_SWIGUpcast, while
  /// swigCPtr keeps the original for this class's own calls. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizeFilerModule(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFilerModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so director methods can return null results to native
  /// code as IntPtr.Zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizeFilerModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletion happens only for an owning wrapper, and swigCPtr is zeroed either way, so repeated
  /// Dispose calls make no further native deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvVisualizeFilerModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned native pointer is wrapped through Helpers.GetObject, and the result is handed
  /// back without any check for a zero pointer.
  /// </summary>
  public virtual OdTvVisualizeFiler getVisualizeFiler() {
    OdTvVisualizeFiler ret = Helpers.GetObject<OdTvVisualizeFiler>(TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFilerModule_getVisualizeFiler(swigCPtr), true, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides getPropertiesLoader, the SwigExplicit entry is called, which runs
  /// the native base implementation directly. Otherwise the virtual native entry is used. This
  /// keeps base.getPropertiesLoader() inside an override from being routed back through the
  /// director into the same override.
  /// </summary>
  public virtual OdTvImportPropertiesLoader getPropertiesLoader() {
    OdTvImportPropertiesLoader ret = Helpers.GetObject<OdTvImportPropertiesLoader>(((SwigDerivedClassHasMethod("getPropertiesLoader", swigMethodTypes9))?TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFilerModule_getPropertiesLoaderSwigExplicitOdTvVisualizeFilerModule(swigCPtr):TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFilerModule_getPropertiesLoader(swigCPtr)), true, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFilerModule_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the unconverted native pointer. SwigDirectorConnect passes it to director_connect, so
  /// it must be set before callbacks are connected.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The object is created natively and owned by this wrapper. A pending native exception is
  /// checked before any callback is wired, because SwigDirectorConnect needs the native object to
  /// exist. After connecting, the instance is handed to DelegateHolder, and the current transaction
  /// is requested from the MemoryManager.
  /// </summary>
  public OdTvVisualizeFilerModule() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvVisualizeFilerModule(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();  }

  /// <summary>
  /// Only overridden methods get a delegate; the other slots stay null and reach native code as
  /// null function pointers. For example, a subclass that overrides only initApp sets swigDelegate5
  /// and leaves the other nine null. The delegates are kept in fields so the garbage collector
  /// cannot collect them while native code holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvVisualizeFilerModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvVisualizeFilerModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvVisualizeFilerModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvVisualizeFilerModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvVisualizeFilerModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvVisualizeFilerModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvVisualizeFilerModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvVisualizeFilerModule_7(SwigDirectorMethodmoduleName);
    if (SwigDerivedClassHasMethod("getVisualizeFiler", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvVisualizeFilerModule_8(SwigDirectorMethodgetVisualizeFiler);
    if (SwigDerivedClassHasMethod("getPropertiesLoader", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvVisualizeFilerModule_9(SwigDirectorMethodgetPropertiesLoader);
    TV_Visualize_GlobalsPINVOKE.OdTvVisualizeFilerModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, searching public
  /// and non-public instance members. It returns true only if the declaring type is a strict
  /// subclass of OdTvVisualizeFilerModule. On a plain OdTvVisualizeFilerModule the method is
  /// declared on this class or a base, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvVisualizeFilerModule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps protocolClass as an OdRxClass, calls the possibly overridden queryX, and returns the raw
  /// handle of its result; a null result becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind into native frames, so each exception is caught here.
  /// OdEdEmptyInput, OdEdOtherInput and OdError are passed to throw_native_OdError, and any other
  /// exception goes across as its ToString text. deleteModule, initApp and uninitApp below use the
  /// same handling.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdError e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (Exception e) { TV_Visualize_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The pointer returned by sysData is passed through to native code unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodsysData() {
    return sysData();
  }

  private void SwigDirectorMethoddeleteModule() {
    try {
      deleteModule();
    }
    catch (OdEdEmptyInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdError e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (Exception e) { TV_Visualize_Globals.throw_native_exception_string(e.ToString()); }
  }

  private void SwigDirectorMethodinitApp() {
    try {
      initApp();
    }
    catch (OdEdEmptyInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdError e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (Exception e) { TV_Visualize_Globals.throw_native_exception_string(e.ToString()); }
  }

  private void SwigDirectorMethoduninitApp() {
    try {
      uninitApp();
    }
    catch (OdEdEmptyInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (OdError e) { TV_Visualize_Globals.throw_native_OdError(e); }
    catch (Exception e) { TV_Visualize_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// The return attribute marshals the string to native code as a wide-character LPWStr, matching
  /// the attribute on delegate type _7.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodmoduleName() {
    return moduleName();
  }

  /// <summary>
  /// The override's result is returned as its handle, and null becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetVisualizeFiler() {
    return OdTvVisualizeFiler.getCPtr(getVisualizeFiler()).Handle;
  }

  private IntPtr SwigDirectorMethodgetPropertiesLoader() {
    return OdTvImportPropertiesLoader.getCPtr(getPropertiesLoader()).Handle;
  }

  /// <summary>
  /// These ten delegate types correspond positionally to the native callback slots. StdCall fixes
  /// the convention native code uses when invoking them.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdTvVisualizeFilerModule_0(IntPtr protocolClass);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdTvVisualizeFilerModule_1();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdTvVisualizeFilerModule_2(IntPtr pSource);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdTvVisualizeFilerModule_3();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdTvVisualizeFilerModule_4();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdTvVisualizeFilerModule_5();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdTvVisualizeFilerModule_6();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdTvVisualizeFilerModule_7();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdTvVisualizeFilerModule_8();
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdTvVisualizeFilerModule_9();

  /// <summary>
  /// Field n, delegate type n and swigMethodTypes n must all refer to the same method, because
  /// director_connect takes the delegates by position.
  /// </summary>
  private SwigDelegateOdTvVisualizeFilerModule_0 swigDelegate0;
  private SwigDelegateOdTvVisualizeFilerModule_1 swigDelegate1;
  private SwigDelegateOdTvVisualizeFilerModule_2 swigDelegate2;
  private SwigDelegateOdTvVisualizeFilerModule_3 swigDelegate3;
  private SwigDelegateOdTvVisualizeFilerModule_4 swigDelegate4;
  private SwigDelegateOdTvVisualizeFilerModule_5 swigDelegate5;
  private SwigDelegateOdTvVisualizeFilerModule_6 swigDelegate6;
  private SwigDelegateOdTvVisualizeFilerModule_7 swigDelegate7;
  private SwigDelegateOdTvVisualizeFilerModule_8 swigDelegate8;
  private SwigDelegateOdTvVisualizeFilerModule_9 swigDelegate9;

  /// <summary>
  /// These are the parameter-type lists for the reflection lookup. A list selects only the overload
  /// with exactly those parameters: swigMethodTypes2 matches copyFrom(OdRxObject), and an empty
  /// list matches only a parameterless method of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private object locker = new object();
}

}
