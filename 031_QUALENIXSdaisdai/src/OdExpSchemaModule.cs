/*
 * Wraps a native schema-module object and lets C# subclasses override its virtual methods so that
 * native code can call them. Managed calls go through sdai_GlobalsPINVOKE with swigCPtr, and each
 * call checks for a pending native exception and rethrows it. The parameterless constructor
 * creates the native object and then runs SwigDirectorConnect. That method uses reflection to find
 * which virtual methods a subclass overrides and hands one delegate per override to the native
 * side. Native calls then come back through the SwigDirectorMethod wrappers.
 */
namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;

public class OdExpSchemaModule : QUALENIX.Kernel.TD_RootIntegrated.OdRxModule {
  /// <summary>
  /// Holds the pointer to this class's own native object, while the base class receives the upcast
  /// pointer. Dispose sets it to a zero handle, after which native calls get IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless a subclass overrides the matching method. Keeping the
  /// delegates in fields keeps them reachable, so the garbage collector does not reclaim them while
  /// native code holds their function pointers.
  /// </summary>
  SwigDelegateOdExpSchemaModule_0 swigDelegate0;
  SwigDelegateOdExpSchemaModule_1 swigDelegate1;
  SwigDelegateOdExpSchemaModule_2 swigDelegate2;
  SwigDelegateOdExpSchemaModule_3 swigDelegate3;
  SwigDelegateOdExpSchemaModule_4 swigDelegate4;
  SwigDelegateOdExpSchemaModule_5 swigDelegate5;
  SwigDelegateOdExpSchemaModule_6 swigDelegate6;
  SwigDelegateOdExpSchemaModule_7 swigDelegate7;
  SwigDelegateOdExpSchemaModule_8 swigDelegate8;
  SwigDelegateOdExpSchemaModule_9 swigDelegate9;
  SwigDelegateOdExpSchemaModule_10 swigDelegate10;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdExpSchemaModule(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdExpSchemaModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdExpSchemaModule obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes disposal and the zeroing of the handle one step against concurrent Dispose
    // calls on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns the native memory deletes it. Clearing the flag first, together
        // with the zeroed handle, makes a second Dispose call do nothing here.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdExpSchemaModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public virtual string hostModuleName() {
    string ret = sdai_GlobalsPINVOKE.OdExpSchemaModule_hostModuleName(swigCPtr);
    // The native call records an error instead of throwing across the boundary, so the check must
    // follow the call before the result is used.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string schemaName() {
    string ret = sdai_GlobalsPINVOKE.OdExpSchemaModule_schemaName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxObject getSchemaDef() {
    // Unlike the director wrappers, this call passes true, true to GetRXObject when wrapping the
    // returned pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(sdai_GlobalsPINVOKE.OdExpSchemaModule_getSchemaDef(swigCPtr), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdExpSchemaModule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters: the native object must exist and have no pending error before
  /// SwigDirectorConnect registers callbacks on swigCPtr.
  /// </summary>
  public OdExpSchemaModule() : this(sdai_GlobalsPINVOKE.new_OdExpSchemaModule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this parameterless constructor connects directors. A wrapper built from an existing
    // pointer never routes native calls back to C# overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var m = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    m.GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Delegate indices follow the swigMethodTypes arrays and the native slot order, from queryX at
    // 0 to getSchemaDef at 10.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdExpSchemaModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdExpSchemaModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdExpSchemaModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdExpSchemaModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdExpSchemaModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdExpSchemaModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdExpSchemaModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdExpSchemaModule_7(SwigDirectorMethodmoduleName);
    if (SwigDerivedClassHasMethod("hostModuleName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdExpSchemaModule_8(SwigDirectorMethodhostModuleName);
    if (SwigDerivedClassHasMethod("schemaName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdExpSchemaModule_9(SwigDirectorMethodschemaName);
    if (SwigDerivedClassHasMethod("getSchemaDef", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdExpSchemaModule_10(SwigDirectorMethodgetSchemaDef);
    // Null delegates are passed as null for slots whose method the subclass does not override.
    sdai_GlobalsPINVOKE.OdExpSchemaModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter-type array picks the overload whose signature matches the native
    // virtual, such as queryX(OdRxClass).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If a subclass overrides only schemaName, the lookup finds the subclass's declaration and
    // IsSubclassOf returns true, so swigDelegate9 is set. For schemaName on a plain
    // OdExpSchemaModule, DeclaringType is this class itself, and IsSubclassOf returns false for
    // the same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdExpSchemaModule));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native argument is wrapped with false, false before the override is called. The result
    // goes back as a raw handle, which is zero if the override returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void callbacks catch every exception and re-raise it as a native error, so no managed
    // exception crosses into native code. OdError-based exceptions keep their error object, and
    // any other exception is passed as its ToString text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  private IntPtr SwigDirectorMethodsysData() {
    // Callbacks that return a value have no try block, so an exception thrown by the override is
    // not translated here.
    return this.sysData();
  }

  private void SwigDirectorMethoddeleteModule() {
    try {
      this.deleteModule();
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

  private void SwigDirectorMethodinitApp() {
    try {
      this.initApp();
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

  private void SwigDirectorMethoduninitApp() {
    try {
      this.uninitApp();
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

  /// <summary>
  /// The string is marshalled back to native code as a null-terminated wide-character string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodmoduleName() {
    return this.moduleName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodhostModuleName() {
    return this.hostModuleName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodschemaName() {
    return this.schemaName();
  }

  private IntPtr SwigDirectorMethodgetSchemaDef() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.getSchemaDef()).Handle;
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. An empty array matches only the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { };
  private static Type[] swigMethodTypes4 = new Type[] { };
  private static Type[] swigMethodTypes5 = new Type[] { };
  private static Type[] swigMethodTypes6 = new Type[] { };
  private static Type[] swigMethodTypes7 = new Type[] { };
  private static Type[] swigMethodTypes8 = new Type[] { };
  private static Type[] swigMethodTypes9 = new Type[] { };
  private static Type[] swigMethodTypes10 = new Type[] { };

  /// <summary>
  /// Callback signatures that native code invokes. Pointers travel as IntPtr and are wrapped or
  /// unwrapped by the SwigDirectorMethod wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdExpSchemaModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdExpSchemaModule_1();
  public delegate void SwigDelegateOdExpSchemaModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdExpSchemaModule_3();
  public delegate void SwigDelegateOdExpSchemaModule_4();
  public delegate void SwigDelegateOdExpSchemaModule_5();
  public delegate void SwigDelegateOdExpSchemaModule_6();
  /// <summary>
  /// The marshalling attribute on the delegate must agree with the one on the wrapper method it is
  /// bound to.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExpSchemaModule_7();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExpSchemaModule_8();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdExpSchemaModule_9();
  public delegate IntPtr SwigDelegateOdExpSchemaModule_10();
}

}
