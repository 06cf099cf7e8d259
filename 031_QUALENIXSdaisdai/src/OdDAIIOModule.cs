/*
 * Wraps a native I/O module that takes a file name with a repository for serialize and
 * deserialize, or a file name alone for readHeaderSection. A managed subclass may override these
 * three methods and eight inherited module methods. The public constructor creates and owns the
 * native object. Reflection then picks which of the eleven methods the runtime type overrides, and
 * only those are wired as callbacks in the native connect call. Native callers reach overrides
 * through private trampolines that turn pointers and wide strings into managed values. Managed
 * calls into native code rethrow any pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

public class OdDAIIOModule : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxModule {
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates for slots 0 to 10, kept in fields so they stay reachable while native code
  /// may still call them.
  /// </summary>
  SwigDelegateOdDAIIOModule_0 swigDelegate0;
  SwigDelegateOdDAIIOModule_1 swigDelegate1;
  SwigDelegateOdDAIIOModule_2 swigDelegate2;
  SwigDelegateOdDAIIOModule_3 swigDelegate3;
  SwigDelegateOdDAIIOModule_4 swigDelegate4;
  SwigDelegateOdDAIIOModule_5 swigDelegate5;
  SwigDelegateOdDAIIOModule_6 swigDelegate6;
  SwigDelegateOdDAIIOModule_7 swigDelegate7;
  SwigDelegateOdDAIIOModule_8 swigDelegate8;
  SwigDelegateOdDAIIOModule_9 swigDelegate9;
  SwigDelegateOdDAIIOModule_10 swigDelegate10;
  
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the upcast pointer and swigCPtr
  /// keeps the original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAIIOModule(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAIIOModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAIIOModule obj) {
    // Null maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // The lock prevents two concurrent Dispose calls from deleting the same native instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so the native object is deleted at most
        // once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAIIOModule(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so any later Dispose
        // skips straight to the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends the file name and the repository's native pointer (zero for null) to the native method,
  /// then converts the integer code back to OdResult.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult serialize(string fileName, OdDAI_Repository repo) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAIIOModule_serialize(swigCPtr, fileName, OdDAI_Repository.getCPtr(repo));
    // A native failure is recorded as pending instead of thrown, and is rethrown here once the
    // call has returned.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as serialize, but calls the native deserialize entry.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult deserialize(string fileName, OdDAI_Repository repo) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAIIOModule_deserialize(swigCPtr, fileName, OdDAI_Repository.getCPtr(repo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_OdHeaderSection readHeaderSection(string fileName) {
    // Reflection runs on every call. When the runtime type overrides readHeaderSection, the
    // explicit native entry runs the native base implementation directly instead of dispatching
    // through the callback. Without this, a base call made from inside the override would be sent
    // straight back into the override. The returned pointer is then wrapped as
    // OdDAI_OdHeaderSection.
    OdDAI_OdHeaderSection ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdHeaderSection>(SwigDerivedClassHasMethod("readHeaderSection", swigMethodTypes10) ? sdai_GlobalsPINVOKE.OdDAIIOModule_readHeaderSectionSwigExplicitOdDAIIOModule(swigCPtr, fileName) : sdai_GlobalsPINVOKE.OdDAIIOModule_readHeaderSection(swigCPtr, fileName), true,  true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, so it hides the base method. It asks native code for the class name
  /// at a raw pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAIIOModule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper, checks for a pending native error, and only
  /// then connects the callbacks.
  /// </summary>
  public OdDAIIOModule() : this(sdai_GlobalsPINVOKE.new_OdDAIIOModule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills slots 0 to 10 only for overridden methods and sends all eleven in that order. Slots 8 to
  /// 10 cover serialize, deserialize and readHeaderSection, and must stay aligned with their
  /// delegate types and type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAIIOModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAIIOModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAIIOModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAIIOModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAIIOModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAIIOModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAIIOModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAIIOModule_7(SwigDirectorMethodmoduleName);
    if (SwigDerivedClassHasMethod("serialize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAIIOModule_8(SwigDirectorMethodserialize);
    if (SwigDerivedClassHasMethod("deserialize", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAIIOModule_9(SwigDirectorMethoddeserialize);
    if (SwigDerivedClassHasMethod("readHeaderSection", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAIIOModule_10(SwigDirectorMethodreadHeaderSection);
    sdai_GlobalsPINVOKE.OdDAIIOModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types. It returns true only when the declaring
  /// type is a subclass of OdDAIIOModule, that is, when a derived class overrides it. For example,
  /// a subclass overriding deserialize(string, OdDAI_Repository) gives true for slot 9, while
  /// serialize, still declared here, gives false for slot 8.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAIIOModule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the overriding queryX and returns the raw handle of
  /// its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false,  false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Keeps managed exceptions from reaching the native caller. OdError types are rethrown natively
  /// through throw_native_OdError, and anything else is sent as its ToString text.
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

  private IntPtr SwigDirectorMethodsysData() {
    return sysData();
  }

  /// <summary>
  /// Same exception translation as copyFrom, around deleteModule.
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
  /// Returned to native code as a UTF-16 wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)] private string SwigDirectorMethodmoduleName() {
    return moduleName();
  }

  /// <summary>
  /// fileName arrives as a native wide string and reaches the override as a managed string. The
  /// repository pointer is wrapped before the call, and the OdResult goes back as an int.
  /// </summary>
  private int SwigDirectorMethodserialize([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo) {
    return (int)serialize(fileName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Repository>(repo, false,  false));
  }

  /// <summary>
  /// Mirrors the serialize trampoline for the overriding deserialize.
  /// </summary>
  private int SwigDirectorMethoddeserialize([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo) {
    return (int)deserialize(fileName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Repository>(repo, false,  false));
  }

  /// <summary>
  /// Returns the raw handle of the header section the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodreadHeaderSection([MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    return OdDAI_OdHeaderSection.getCPtr(readHeaderSection(fileName)).Handle;
  }

  /// <summary>
  /// Callback signatures for slots 0 to 10. Pointers travel as IntPtr, and file names are
  /// marshalled as UTF-16 wide strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAIIOModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAIIOModule_1();
  public delegate void SwigDelegateOdDAIIOModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDAIIOModule_3();
  public delegate void SwigDelegateOdDAIIOModule_4();
  public delegate void SwigDelegateOdDAIIOModule_5();
  public delegate void SwigDelegateOdDAIIOModule_6();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDAIIOModule_7();
  public delegate int SwigDelegateOdDAIIOModule_8([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo);
  public delegate int SwigDelegateOdDAIIOModule_9([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo);
  public delegate IntPtr SwigDelegateOdDAIIOModule_10([MarshalAs(UnmanagedType.LPWStr)] string fileName);

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, one per slot. Empty arrays match
  /// parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  /// <summary>
  /// serialize and deserialize share the (string, OdDAI_Repository) signature, so each lookup needs
  /// both types to find the exact overload.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(string), typeof(OdDAI_Repository) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(string), typeof(OdDAI_Repository) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(string) };
  private object locker = new object();
}

}
