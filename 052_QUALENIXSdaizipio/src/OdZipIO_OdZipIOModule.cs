/*
 * Wraps a native zip I/O module object so managed code can call its initApp, uninitApp, serialize
 * and deserialize entry points through P/Invoke, and so native code can call back into C#
 * overrides. The parameterless constructor creates the native object and then registers a callback
 * delegate for each virtual method that a subclass of this class declares, found by reflection.
 * Each managed wrapper calls the "SwigExplicit" native entry point when such an override exists,
 * and the plain entry point otherwise. After every native call, an exception left pending by the
 * native side is retrieved and rethrown in managed code.
 */
namespace QUALENIX.Sdai.zipio {

using System;
using System.Runtime.InteropServices;

public class OdZipIO_OdZipIOModule : QUALENIX.Sdai.sdai.OdDAIIOModule {
  /// <summary>
  /// Native pointer to this object. Every P/Invoke call in the class passes it, and Dispose resets
  /// it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Passes the upcast pointer to the base class, so the base holds the pointer for its own part of
  /// the object while this class keeps the original cPtr. When cMemoryOwn is true, Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdZipIO_OdZipIOModule(IntPtr cPtr, bool cMemoryOwn) : base(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle, so callers can pass a missing module to native code
  /// without a null check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdZipIO_OdZipIOModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a second Dispose finds the flag false and
  /// deletes nothing. The handle is zeroed whether or not this object owned it, and the base is
  /// then disposed under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zipio_GlobalsPINVOKE.delete_OdZipIO_OdZipIOModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The override check runs reflection on every call. With no subclass override, the plain native
  /// initApp entry is used.
  /// </summary>
  public override void initApp() {
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5)) zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_initAppSwigExplicitOdZipIO_OdZipIOModule(swigCPtr); else zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_initApp(swigCPtr);
    // The native side records errors instead of throwing across the boundary, so this check turns
    // them into managed exceptions before the method returns.
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void uninitApp() {
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6)) zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_uninitAppSwigExplicitOdZipIO_OdZipIOModule(swigCPtr); else zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_uninitApp(swigCPtr);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result comes back as an int and is cast to OdResult. The pending-exception check
  /// runs before that cast, so a native error surfaces as an exception rather than as a result
  /// code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult serialize(string fileName, QUALENIX.Sdai.sdai.OdDAI_Repository repo) {
    int ret = SwigDerivedClassHasMethod("serialize", swigMethodTypes8) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_serializeSwigExplicitOdZipIO_OdZipIOModule(swigCPtr, fileName, QUALENIX.Sdai.sdai.OdDAI_Repository.getCPtr(repo)) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_serialize(swigCPtr, fileName, QUALENIX.Sdai.sdai.OdDAI_Repository.getCPtr(repo));
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Overload without a disk folder. It follows the same explicit-or-plain choice as serialize, but
  /// checks the override against the two-parameter signature in swigMethodTypes9.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult deserialize(string fileName, QUALENIX.Sdai.sdai.OdDAI_Repository repo) {
    int ret = SwigDerivedClassHasMethod("deserialize", swigMethodTypes9) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_deserializeSwigExplicitOdZipIO_OdZipIOModule__SWIG_0(swigCPtr, fileName, QUALENIX.Sdai.sdai.OdDAI_Repository.getCPtr(repo)) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_deserialize__SWIG_0(swigCPtr, fileName, QUALENIX.Sdai.sdai.OdDAI_Repository.getCPtr(repo));
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The folder is passed to native code as a raw pointer by ref, so native code may replace it.
  /// The finally block maps the pointer it returns back onto the managed reference.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult deserialize(string fileName, QUALENIX.Sdai.sdai.OdDAI_Repository repo, ref QUALENIX.Sdai.sdai.OdDAI_DiskFolder pDiskFolder) {
IntPtr swig_ptr_pDiskFolder__ = pDiskFolder == null ? IntPtr.Zero : QUALENIX.Sdai.sdai.OdDAI_DiskFolder.getCPtr(pDiskFolder).Handle;
    // Keeps the pointer as it was before the call, so the finally block can tell whether native
    // code changed it.
    IntPtr tmp_ptr_pDiskFolder__ = swig_ptr_pDiskFolder__;
    try
    {
    int ret = SwigDerivedClassHasMethod("deserialize", swigMethodTypes11) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_deserializeSwigExplicitOdZipIO_OdZipIOModule__SWIG_1(swigCPtr, fileName, QUALENIX.Sdai.sdai.OdDAI_Repository.getCPtr(repo), ref swig_ptr_pDiskFolder__) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_deserialize__SWIG_1(swigCPtr, fileName, QUALENIX.Sdai.sdai.OdDAI_Repository.getCPtr(repo), ref swig_ptr_pDiskFolder__);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // Runs even when a pending exception is thrown. If native code wrote zero, pDiskFolder
      // becomes null. If it wrote a different pointer, a new wrapper is built with GetRXObject. If
      // the pointer is unchanged, the caller's existing wrapper is kept. For example, a null
      // folder goes in as zero; if native code writes a non-zero pointer, the caller receives a
      // new OdDAI_DiskFolder.
      if(swig_ptr_pDiskFolder__ == IntPtr.Zero)
        pDiskFolder = null;
      else if(swig_ptr_pDiskFolder__ != tmp_ptr_pDiskFolder__)
        pDiskFolder = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_DiskFolder>(swig_ptr_pDiskFolder__, true, true);
    }
  }

  /// <summary>
  /// Static, so it takes a raw pointer rather than using swigCPtr, and it needs no wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_getRealClassName(ptr);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters. The owned native object is created first, and a creation error is thrown before
  /// any callbacks are connected. The director delegates are then registered, and this instance is
  /// handed to DelegateHolder.
  /// </summary>
  public OdZipIO_OdZipIOModule() : this(zipio_GlobalsPINVOKE.new_OdZipIO_OdZipIOModule(), true) {
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Only methods overridden in a subclass get a delegate. Every other slot stays null and is
  /// passed to director_connect as null. The delegates are held in instance fields, so they remain
  /// reachable for as long as this object is.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdZipIO_OdZipIOModule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdZipIO_OdZipIOModule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdZipIO_OdZipIOModule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdZipIO_OdZipIOModule_3(SwigDirectorMethodsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdZipIO_OdZipIOModule_4(SwigDirectorMethoddeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdZipIO_OdZipIOModule_5(SwigDirectorMethodinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdZipIO_OdZipIOModule_6(SwigDirectorMethoduninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdZipIO_OdZipIOModule_7(SwigDirectorMethodmoduleName);
    if (SwigDerivedClassHasMethod("serialize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdZipIO_OdZipIOModule_8(SwigDirectorMethodserialize);
    if (SwigDerivedClassHasMethod("deserialize", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdZipIO_OdZipIOModule_9(SwigDirectorMethoddeserialize__SWIG_0);
    if (SwigDerivedClassHasMethod("readHeaderSection", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdZipIO_OdZipIOModule_10(SwigDirectorMethodreadHeaderSection);
    if (SwigDerivedClassHasMethod("deserialize", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdZipIO_OdZipIOModule_11(SwigDirectorMethoddeserialize__SWIG_1);
    zipio_GlobalsPINVOKE.OdZipIO_OdZipIOModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type. It is true only
  /// when the found method is declared by a class derived from this one. A method declared by this
  /// class or its bases gives false. For example, a subclass overriding serialize(string,
  /// OdDAI_Repository) is found with its own declaring type, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdZipIO_OdZipIOModule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. The incoming class pointer is wrapped with GetRXObject, the
  /// managed queryX is called, and the handle of the result is returned to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not escape into native code. The catch clauses run from most specific
  /// to most general, and each one hands its exception to the native side. Any exception that is
  /// not an OdError is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      zipio_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the module's system data pointer straight back to native code without wrapping.
  /// </summary>
  private IntPtr SwigDirectorMethodsysData() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdRxModule)this).sysData();
  }

  /// <summary>
  /// Same exception forwarding as copyFrom, applied to deleteModule.
  /// </summary>
  private void SwigDirectorMethoddeleteModule() {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdRxModule)this).deleteModule();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      zipio_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code reaches initApp through this callback. Errors are forwarded to native code in the
  /// same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodinitApp() {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdRxModule)this).initApp();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      zipio_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the initApp callback for uninitApp, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethoduninitApp() {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdRxModule)this).uninitApp();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      zipio_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The module name is returned to native code marshalled as a UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodmoduleName() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdRxModule)this).moduleName();
  }

  /// <summary>
  /// Wraps the repository pointer and returns the managed OdResult to native code as an int.
  /// </summary>
  private int SwigDirectorMethodserialize([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo) {
    return (int)serialize(fileName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Repository>(repo, false, false));
  }

  /// <summary>
  /// Callback for the two-parameter deserialize overload. It wraps the repository pointer and
  /// returns the result as an int.
  /// </summary>
  private int SwigDirectorMethoddeserialize__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo) {
    return (int)deserialize(fileName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Repository>(repo, false, false));
  }

  /// <summary>
  /// Returns the native handle of the managed header section object produced for the file.
  /// </summary>
  private IntPtr SwigDirectorMethodreadHeaderSection([MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    return QUALENIX.Sdai.sdai.OdDAI_OdHeaderSection.getCPtr(readHeaderSection(fileName)).Handle;
  }

  /// <summary>
  /// pDiskFolder arrives as packed data. Unpacking yields the current folder pointer and the
  /// location where a replacement must be reported. After the managed call, the folder's pointer is
  /// compared with the unpacked one, and the update function runs only if it changed. The packed
  /// data is freed in every case, including when deserialize throws.
  /// </summary>
  private int SwigDirectorMethoddeserialize__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo, IntPtr pDiskFolder) {
IntPtr unpacked_pDiskFolder;
    IntPtr result_pDiskFolder;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pDiskFolder, out unpacked_pDiskFolder, out result_pDiskFolder);
    QUALENIX.Sdai.sdai.OdDAI_DiskFolder pDiskFolderRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_DiskFolder>(unpacked_pDiskFolder, true, true);
    try {
      return (int)deserialize(fileName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Repository>(repo, false, false), ref pDiskFolderRef);
    } finally {
      IntPtr result_newPtr_pDiskFolder = QUALENIX.Sdai.sdai.OdDAI_DiskFolder.getCPtr(pDiskFolderRef).Handle;
      if(unpacked_pDiskFolder != result_newPtr_pDiskFolder)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(result_pDiskFolder, result_newPtr_pDiskFolder);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pDiskFolder);
    }
  }

  /// <summary>
  /// Each delegate type matches one native callback signature. Its number is its position in the
  /// director_connect argument list.
  /// </summary>
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOModule_1();
  public delegate void SwigDelegateOdZipIO_OdZipIOModule_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOModule_3();
  public delegate void SwigDelegateOdZipIO_OdZipIOModule_4();
  public delegate void SwigDelegateOdZipIO_OdZipIOModule_5();
  public delegate void SwigDelegateOdZipIO_OdZipIOModule_6();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdZipIO_OdZipIOModule_7();
  public delegate int SwigDelegateOdZipIO_OdZipIOModule_8([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo);
  public delegate int SwigDelegateOdZipIO_OdZipIOModule_9([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo);
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOModule_10([MarshalAs(UnmanagedType.LPWStr)] string fileName);
  public delegate int SwigDelegateOdZipIO_OdZipIOModule_11([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr repo, IntPtr pDiskFolder);

  /// <summary>
  /// These fields hold the delegates passed to native code. The numbers match the delegate types
  /// and the swigMethodTypes arrays.
  /// </summary>
  private SwigDelegateOdZipIO_OdZipIOModule_0 swigDelegate0;
  private SwigDelegateOdZipIO_OdZipIOModule_1 swigDelegate1;
  private SwigDelegateOdZipIO_OdZipIOModule_2 swigDelegate2;
  private SwigDelegateOdZipIO_OdZipIOModule_3 swigDelegate3;
  private SwigDelegateOdZipIO_OdZipIOModule_4 swigDelegate4;
  private SwigDelegateOdZipIO_OdZipIOModule_5 swigDelegate5;
  private SwigDelegateOdZipIO_OdZipIOModule_6 swigDelegate6;
  private SwigDelegateOdZipIO_OdZipIOModule_7 swigDelegate7;
  private SwigDelegateOdZipIO_OdZipIOModule_8 swigDelegate8;
  private SwigDelegateOdZipIO_OdZipIOModule_9 swigDelegate9;
  private SwigDelegateOdZipIO_OdZipIOModule_10 swigDelegate10;
  private SwigDelegateOdZipIO_OdZipIOModule_11 swigDelegate11;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to find an exact overload. Entries 9
  /// and 11 tell apart the two deserialize overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(QUALENIX.Sdai.sdai.OdDAI_Repository) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string), typeof(QUALENIX.Sdai.sdai.OdDAI_Repository) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string) };
  /// <summary>
  /// MakeByRefType makes the lookup match the ref OdDAI_DiskFolder parameter. Without it, the
  /// three-parameter overload would not be found.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[] { typeof(string), typeof(QUALENIX.Sdai.sdai.OdDAI_Repository), typeof(QUALENIX.Sdai.sdai.OdDAI_DiskFolder).MakeByRefType() };
}

}
