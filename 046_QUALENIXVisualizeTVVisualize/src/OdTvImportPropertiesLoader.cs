/*
 * Exposes a native import-properties loader to managed code and lets a managed subclass override
 * its four virtual methods. The parameterless constructor creates and owns the native object. It
 * then registers callback delegates only for the methods a subclass actually overrides, so native
 * calls into those slots run the managed override through the private bridge methods. Public
 * methods forward to the native object and rethrow any error the native side left pending. Dispose
 * releases the native object at most once, whether it is reached explicitly or from the finalizer.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;
public class OdTvImportPropertiesLoader : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper for the duration of native calls; it is reset to zero
  /// once disposed, which makes later Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// object can be freed only once.
  /// </summary>
  protected bool swigCMemOwn;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvImportPropertiesLoader(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvImportPropertiesLoader obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null object instead of this
    // call throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvImportPropertiesLoader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and an explicit Dispose from both deleting the native object. A
    // wrapper that does not own its pointer only forgets it and never deletes it.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvImportPropertiesLoader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Callback delegates handed to native code; holding them in fields keeps them reachable for as
  /// long as this wrapper lives. A slot stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdTvImportPropertiesLoader_0 swigDelegate0;
  private SwigDelegateOdTvImportPropertiesLoader_1 swigDelegate1;
  private SwigDelegateOdTvImportPropertiesLoader_2 swigDelegate2;
  private SwigDelegateOdTvImportPropertiesLoader_3 swigDelegate3;

  public delegate void SwigDelegateOdTvImportPropertiesLoader_0(global::System.IntPtr nativeDb);
  public delegate void SwigDelegateOdTvImportPropertiesLoader_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path);
  public delegate global::System.IntPtr SwigDelegateOdTvImportPropertiesLoader_2(global::System.IntPtr dbId);
  public delegate global::System.IntPtr SwigDelegateOdTvImportPropertiesLoader_3(ulong handle);

  public virtual void setNativeDatabase(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject nativeDb) {
    TV_Visualize_GlobalsPINVOKE.OdTvImportPropertiesLoader_setNativeDatabase__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(nativeDb));
    // Native errors are recorded instead of being thrown across the boundary; this check raises
    // them as managed exceptions after the call returns.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setNativeDatabase(string path) {
    TV_Visualize_GlobalsPINVOKE.OdTvImportPropertiesLoader_setNativeDatabase__SWIG_1(swigCPtr, path);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdTvObjectsProperties getAllProperties(OdTvDatabaseId dbId) {
    OdTvObjectsProperties ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvObjectsProperties>(TV_Visualize_GlobalsPINVOKE.OdTvImportPropertiesLoader_getAllProperties(swigCPtr, OdTvDatabaseId.getCPtr(dbId)), true , false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString getProperties(ulong handle) {
    // The map wrapper is created as owner (true), so disposing it frees the native map returned by
    // the call.
    QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString ret = new QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString(TV_Visualize_GlobalsPINVOKE.OdTvImportPropertiesLoader_getProperties(swigCPtr, handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvImportPropertiesLoader_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup; they are what tell the two setNativeDatabase
  /// overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdTvDatabaseId) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ulong) };
  public OdTvImportPropertiesLoader() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvImportPropertiesLoader(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are connected only after the native object exists and no construction error is
    // pending, because connecting passes swigCPtr to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction txn = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("setNativeDatabase", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvImportPropertiesLoader_0(SwigDirectorMethodsetNativeDatabase__SWIG_0);
    if (SwigDerivedClassHasMethod("setNativeDatabase", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvImportPropertiesLoader_1(SwigDirectorMethodsetNativeDatabase__SWIG_1);
    if (SwigDerivedClassHasMethod("getAllProperties", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvImportPropertiesLoader_2(SwigDirectorMethodgetAllProperties);
    if (SwigDerivedClassHasMethod("getProperties", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvImportPropertiesLoader_3(SwigDirectorMethodgetProperties);
    // All four slots are always sent, nulls included. For example, a subclass overriding only
    // getProperties(ulong) leaves delegates 0 to 2 null and sets delegate 3.
    TV_Visualize_GlobalsPINVOKE.OdTvImportPropertiesLoader_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the most derived instance method, public or not, with exactly these parameter types.
    // It counts as overridden only when its declaring type is a subclass, so a plain
    // OdTvImportPropertiesLoader yields false for all four.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvImportPropertiesLoader));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodsetNativeDatabase__SWIG_0(global::System.IntPtr nativeDb) {
    try {
      // Wraps the incoming pointer without taking ownership (false), so the temporary wrapper
      // never deletes an object native code still holds.
      setNativeDatabase(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(nativeDb, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetNativeDatabase__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path) {
    try {
      setNativeDatabase(path);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_Visualize_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgetAllProperties(global::System.IntPtr dbId) {
    // There is no exception translation here, unlike the setNativeDatabase bridges. The id is
    // wrapped without ownership, and a null result becomes a zero pointer through getCPtr.
    return OdTvObjectsProperties.getCPtr(getAllProperties(new OdTvDatabaseId(dbId, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetProperties(ulong handle) {
    // A null map returned by an override becomes a zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.std_map_OdString_OdString.getCPtr(getProperties(handle)).Handle;
  }

  private object locker = new object();
}
}
