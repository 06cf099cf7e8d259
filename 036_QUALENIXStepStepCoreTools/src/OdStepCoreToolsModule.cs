/*
 * Wraps a native STEP core tools module as an OdRxModule and lets managed subclasses override its
 * virtual methods. The public constructor creates the native module. It then uses reflection to
 * find which of eight virtual methods the runtime type overrides and hands one delegate per
 * override to the native side, which can call back into managed code. The callback methods turn
 * managed exceptions into native errors. initApp and uninitApp choose between a virtual and an
 * explicit native entry point, depending on whether a subclass overrides them.
 */
namespace QUALENIX.Step.StepCoreTools {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Kernel;

public class OdStepCoreToolsModule : OdRxModule {
  /// <summary>
  /// Native pointer typed as this class. The base class keeps its own upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStepCoreToolsModule(IntPtr cPtr, bool cMemoryOwn) : base(StepCoreTools_GlobalsPINVOKE.OdStepCoreToolsModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepCoreToolsModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the inherited ownership flag before deleting through this type's delete entry point,
  /// then calls base.Dispose while still holding the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          StepCoreTools_GlobalsPINVOKE.delete_OdStepCoreToolsModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void initApp() {
    // For a plain instance, the virtual native entry point is used. When a subclass overrides
    // initApp, native calls already reach that override through the callback delegate. A
    // base.initApp() call from inside the override therefore uses the explicit entry point, which
    // runs the native class's own implementation instead of dispatching back to the override.
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5)) StepCoreTools_GlobalsPINVOKE.OdStepCoreToolsModule_initAppSwigExplicitOdStepCoreToolsModule(swigCPtr); else StepCoreTools_GlobalsPINVOKE.OdStepCoreToolsModule_initApp(swigCPtr);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void uninitApp() {
    // Same choice as initApp, made for uninitApp with its own signature list.
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6)) StepCoreTools_GlobalsPINVOKE.OdStepCoreToolsModule_uninitAppSwigExplicitOdStepCoreToolsModule(swigCPtr); else StepCoreTools_GlobalsPINVOKE.OdStepCoreToolsModule_uninitApp(swigCPtr);
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters: the native object must exist, and its creation must not have failed, before
  /// SwigDirectorConnect hands callbacks for it to native code.
  /// </summary>
  public OdStepCoreToolsModule() : this(StepCoreTools_GlobalsPINVOKE.new_OdStepCoreToolsModule(), true) {
    if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdStepCoreToolsModule>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each delegate is created only if the runtime type overrides that method. The others stay null
  /// and are passed to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStepCoreToolsModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStepCoreToolsModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStepCoreToolsModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStepCoreToolsModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStepCoreToolsModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdStepCoreToolsModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdStepCoreToolsModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdStepCoreToolsModule_7(SwigDirectorMethodmoduleName);
    StepCoreTools_GlobalsPINVOKE.OdStepCoreToolsModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // For example, for a subclass MyModule that overrides initApp, DeclaringType is MyModule,
    // which is a subclass of OdStepCoreToolsModule, so the result is true. For a plain
    // OdStepCoreToolsModule, DeclaringType is that class or one of its bases, and IsSubclassOf
    // returns false for both.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepCoreToolsModule));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the possibly overridden queryX, and returns
    // the raw pointer of the result to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind into the native caller. OdEdEmptyInput, OdEdOtherInput
    // and OdError are each passed on through throw_native_OdError, and any other exception is
    // passed on as its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepCoreTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodsysData() {
    return sysData();
  }

  private void SwigDirectorMethoddeleteModule() {
    try {
      deleteModule();
    } catch (OdEdEmptyInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepCoreTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodinitApp() {
    try {
      initApp();
    } catch (OdEdEmptyInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepCoreTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoduninitApp() {
    try {
      uninitApp();
    } catch (OdEdEmptyInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      StepCoreTools_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      StepCoreTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodmoduleName() {
    return moduleName();
  }

  public delegate IntPtr SwigDelegateOdStepCoreToolsModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStepCoreToolsModule_1();
  public delegate void SwigDelegateOdStepCoreToolsModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdStepCoreToolsModule_3();
  public delegate void SwigDelegateOdStepCoreToolsModule_4();
  public delegate void SwigDelegateOdStepCoreToolsModule_5();
  public delegate void SwigDelegateOdStepCoreToolsModule_6();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepCoreToolsModule_7();

  /// <summary>
  /// These fields keep each callback delegate referenced for as long as this wrapper is, while
  /// native code may still call it.
  /// </summary>
  private SwigDelegateOdStepCoreToolsModule_0 swigDelegate0;
  private SwigDelegateOdStepCoreToolsModule_1 swigDelegate1;
  private SwigDelegateOdStepCoreToolsModule_2 swigDelegate2;
  private SwigDelegateOdStepCoreToolsModule_3 swigDelegate3;
  private SwigDelegateOdStepCoreToolsModule_4 swigDelegate4;
  private SwigDelegateOdStepCoreToolsModule_5 swigDelegate5;
  private SwigDelegateOdStepCoreToolsModule_6 swigDelegate6;
  private SwigDelegateOdStepCoreToolsModule_7 swigDelegate7;

  /// <summary>
  /// Parameter type lists for the reflection lookup, numbered like the delegates: 0 is
  /// queryX(OdRxClass) and 2 is copyFrom(OdRxObject). The empty arrays select the parameterless
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
}

}
