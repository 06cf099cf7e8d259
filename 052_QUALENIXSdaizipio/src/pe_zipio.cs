/*
 * Wraps two native translator objects for managed code, exposing serialize and deserialize calls
 * that take a folder name and an OdDAI_Repository and return an OdResult. Each wrapper holds a
 * handle to its native object and forwards calls through zipio_GlobalsPINVOKE. After every native
 * call it rethrows any exception the native side left pending. When a managed subclass is built
 * with the parameterless constructor, reflection finds which of queryX, isA, copyFrom, serialize
 * and deserialize it overrides, and only those are handed to native code as callbacks.
 * OdZipIO_OdZipIOTranslatorIfcZip repeats the same pattern on top of the base wrapper, with its
 * own native entry points.
 */
namespace QUALENIX.Sdai.zipio {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed wrapper around the native base translator; subclass it and override serialize or
/// deserialize to have native code call back into managed code.
/// </summary>
public class OdZipIO_OdZipIOTranslatorBase : OdRxObject {
  /// <summary>
  /// Handle to the native object as this class sees it, while the base class keeps the upcast
  /// pointer it was given; IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code; each stays null unless the runtime type overrides
  /// the matching method, and all are kept referenced by this object and by DelegateHolder.
  /// </summary>
  private SwigDelegateOdZipIO_OdZipIOTranslatorBase_0 swigDelegate0;
  private SwigDelegateOdZipIO_OdZipIOTranslatorBase_1 swigDelegate1;
  private SwigDelegateOdZipIO_OdZipIOTranslatorBase_2 swigDelegate2;
  private SwigDelegateOdZipIO_OdZipIOTranslatorBase_3 swigDelegate3;
  private SwigDelegateOdZipIO_OdZipIOTranslatorBase_4 swigDelegate4;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks; the base receives the
  /// pointer converted by the upcast entry point, this class keeps the raw one, and cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdZipIO_OdZipIOTranslatorBase(IntPtr cPtr, bool cMemoryOwn) : base(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdZipIO_OdZipIOTranslatorBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so two threads cannot both delete the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose, or the
          // base Dispose that runs next, skips deletion and the object is deleted only once.
          swigCMemOwn = false;
          zipio_GlobalsPINVOKE.delete_OdZipIO_OdZipIOTranslatorBase(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so later calls pass a null
        // pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, inside the same lock, so the base class clears its own pointer too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result; a null pObj is passed as a
  /// zero handle.
  /// </summary>
  public static OdZipIO_OdZipIOTranslatorBase cast(OdRxObject pObj) {
    OdZipIO_OdZipIOTranslatorBase ret = Helpers.GetRXObject<OdZipIO_OdZipIOTranslatorBase>(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded as a pending exception rather than thrown across the native
    // boundary, so each call must check and rethrow right after it returns.
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor shared by all instances; no instance is needed.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_desc(), false, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A managed override would be reached again from the native virtual call, so when the runtime
  /// type overrides isA this calls the explicit native entry point instead of the virtual one,
  /// which would otherwise recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_isASwigExplicitOdZipIO_OdZipIOTranslatorBase(swigCPtr) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_isA(swigCPtr)), false, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA: the explicit native entry point when a managed subclass overrides
  /// queryX, the virtual one otherwise.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_queryXSwigExplicitOdZipIO_OdZipIOTranslatorBase(swigCPtr, OdRxClass.getCPtr(protocolClass)) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native factory for a new instance, wrapped with the same flags that cast uses.
  /// </summary>
  public static OdZipIO_OdZipIOTranslatorBase createObject() {
    OdZipIO_OdZipIOTranslatorBase ret = Helpers.GetRXObject<OdZipIO_OdZipIOTranslatorBase>(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_createObject(), true, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native virtual call and converts its int status to OdResult; a subclass
  /// override replaces this when called from managed code.
  /// </summary>
  public virtual OdResult serialize(string folderName, OdDAI_Repository repo) {
    int ret = zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_serialize(swigCPtr, folderName, OdDAI_Repository.getCPtr(repo));
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Mirrors serialize: same arguments, int status converted to OdResult.
  /// </summary>
  public virtual OdResult deserialize(string folderName, OdDAI_Repository repo) {
    int ret = zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_deserialize(swigCPtr, folderName, OdDAI_Repository.getCPtr(repo));
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static native lookup of the class name for a raw pointer; it is static because no wrapper is
  /// needed for the lookup.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_getRealClassName(ptr);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures match the native side; their numbers line up with the swigDelegate fields
  /// and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOTranslatorBase_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOTranslatorBase_1();
  public delegate void SwigDelegateOdZipIO_OdZipIOTranslatorBase_2(IntPtr pSource);
  /// <summary>
  /// LPWStr marshals folderName as a null-terminated UTF-16 string coming from native code.
  /// </summary>
  public delegate int SwigDelegateOdZipIO_OdZipIOTranslatorBase_3([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo);
  public delegate int SwigDelegateOdZipIO_OdZipIOTranslatorBase_4([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo);

  /// <summary>
  /// Creates and owns a new native object; only this constructor connects callbacks, so wrappers
  /// built from an existing pointer never route native calls to managed overrides.
  /// </summary>
  public OdZipIO_OdZipIOTranslatorBase() : this(zipio_GlobalsPINVOKE.new_OdZipIO_OdZipIOTranslatorBase(), true) {
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are connected only after the pending-exception check, so a failed native
    // construction never registers them.
    SwigDirectorConnect();
    // Keeps the callback delegates alive while native code may still call them; a collected
    // delegate would leave native code calling freed memory.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides and passes null for the
  /// rest, so native code keeps its own implementation wherever there is no managed override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdZipIO_OdZipIOTranslatorBase_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdZipIO_OdZipIOTranslatorBase_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdZipIO_OdZipIOTranslatorBase_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("serialize", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdZipIO_OdZipIOTranslatorBase_3(SwigDirectorMethodserialize);
    if (SwigDerivedClassHasMethod("deserialize", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdZipIO_OdZipIOTranslatorBase_4(SwigDirectorMethoddeserialize);
    // All five slots are passed in fixed order, matching the numbering of the delegate types.
    zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Looks up the most derived instance method, public or not, with exactly the given parameter
  /// types, and reports whether it is declared below this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself: for a plain instance the declaring type is this
    // class, giving false; for class T deriving from this one and overriding serialize, the
    // declaring type is T, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdZipIO_OdZipIOTranslatorBase));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native argument without taking ownership, calls the managed queryX, and returns the
  /// raw handle; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here and turned into native errors instead of being allowed to unwind
  /// through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      zipio_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Called from native code; wraps repo without taking ownership and returns the override's
  /// OdResult as its int value.
  /// </summary>
  private int SwigDirectorMethodserialize([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo) {
    return (int)serialize(folderName, Helpers.GetRXObject<OdDAI_Repository>(repo, false, false));
  }

  private int SwigDirectorMethoddeserialize([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo) {
    return (int)deserialize(folderName, Helpers.GetRXObject<OdDAI_Repository>(repo, false, false));
  }

  /// <summary>
  /// Parameter signatures used for the reflection lookups: 0 queryX, 1 isA with no parameters, 2
  /// copyFrom, 3 serialize, 4 deserialize.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(OdDAI_Repository) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(OdDAI_Repository) };
}

/// <summary>
/// Wrapper for the native IfcZip translator; its native serialize and deserialize replace the base
/// ones, and it can be subclassed the same way.
/// </summary>
public class OdZipIO_OdZipIOTranslatorIfcZip : OdZipIO_OdZipIOTranslatorBase {
  /// <summary>
  /// Separate from the base field of the same name; it holds the pointer before upcasting, while
  /// the base holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;
  private SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_0 swigDelegate0;
  private SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_1 swigDelegate1;
  private SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_2 swigDelegate2;
  private SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_3 swigDelegate3;
  private SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_4 swigDelegate4;
  private object locker = new object();

  /// <summary>
  /// Passes the upcast pointer down the chain and keeps the raw pointer for calls into this class's
  /// own native entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdZipIO_OdZipIOTranslatorIfcZip(IntPtr cPtr, bool cMemoryOwn) : base(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdZipIO_OdZipIOTranslatorIfcZip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's native destructor first; with the ownership flag then cleared,
  /// the base Dispose only resets its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zipio_GlobalsPINVOKE.delete_OdZipIO_OdZipIOTranslatorIfcZip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native cast of pObj to this class; hides the base cast.
  /// </summary>
  public static new OdZipIO_OdZipIOTranslatorIfcZip cast(OdRxObject pObj) {
    OdZipIO_OdZipIOTranslatorIfcZip ret = Helpers.GetRXObject<OdZipIO_OdZipIOTranslatorIfcZip>(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_desc(), false, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit entry point when a class below this one overrides isA; the check is against
  /// this class, not the base.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_isASwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(swigCPtr) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_isA(swigCPtr)), false, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_queryXSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(swigCPtr, OdRxClass.getCPtr(protocolClass)) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the base version, this picks the explicit native serialize when a subclass overrides
  /// it, so a native call does not loop back into the override.
  /// </summary>
  public override OdResult serialize(string folderName, OdDAI_Repository repo) {
    int ret = (SwigDerivedClassHasMethod("serialize", swigMethodTypes3) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_serializeSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(swigCPtr, folderName, OdDAI_Repository.getCPtr(repo)) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_serialize(swigCPtr, folderName, OdDAI_Repository.getCPtr(repo)));
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult deserialize(string folderName, OdDAI_Repository repo) {
    int ret = (SwigDerivedClassHasMethod("deserialize", swigMethodTypes4) ? zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_deserializeSwigExplicitOdZipIO_OdZipIOTranslatorIfcZip(swigCPtr, folderName, OdDAI_Repository.getCPtr(repo)) : zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_deserialize(swigCPtr, folderName, OdDAI_Repository.getCPtr(repo)));
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Hides the base lookup and queries this class's own native entry point.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_getRealClassName(ptr);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_1();
  public delegate void SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_2(IntPtr pSource);
  public delegate int SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_3([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo);
  public delegate int SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_4([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo);
  /// <summary>
  /// Native factory for this class, hiding the base createObject.
  /// </summary>
  public static new OdZipIO_OdZipIOTranslatorIfcZip createObject() {
    OdZipIO_OdZipIOTranslatorIfcZip ret = Helpers.GetRXObject<OdZipIO_OdZipIOTranslatorIfcZip>(zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_createObject(), true, true);
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through the pointer constructor and so skips the base callback setup; only this class's
  /// SwigDirectorConnect runs, against its own native object.
  /// </summary>
  public OdZipIO_OdZipIOTranslatorIfcZip() : this(zipio_GlobalsPINVOKE.new_OdZipIO_OdZipIOTranslatorIfcZip(), true) {
    if (zipio_GlobalsPINVOKE.SWIGPendingException.Pending) throw zipio_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mgr = MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// The same as the base setup, except that overrides are detected relative to this class and
  /// connected through this class's native entry point.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("serialize", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_3(SwigDirectorMethodserialize);
    if (SwigDerivedClassHasMethod("deserialize", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdZipIO_OdZipIOTranslatorIfcZip_4(SwigDirectorMethoddeserialize);
    zipio_GlobalsPINVOKE.OdZipIO_OdZipIOTranslatorIfcZip_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// An override counts only if it is declared in a type derived from this class, so this class's
  /// own serialize and deserialize give false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdZipIO_OdZipIOTranslatorIfcZip));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Converts managed exceptions to native errors in the same order as the base class.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      zipio_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      zipio_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback into a managed serialize override; repo is wrapped without taking ownership.
  /// </summary>
  private int SwigDirectorMethodserialize([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo) {
    return (int)serialize(folderName, Helpers.GetRXObject<OdDAI_Repository>(repo, false, false));
  }

  private int SwigDirectorMethoddeserialize([MarshalAs(UnmanagedType.LPWStr)] string folderName, global::System.IntPtr repo) {
    return (int)deserialize(folderName, Helpers.GetRXObject<OdDAI_Repository>(repo, false, false));
  }

  /// <summary>
  /// Same signatures as in the base class, kept separately for this class's reflection lookups.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(OdDAI_Repository) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(OdDAI_Repository) };
}

}
