/*
 * Wraps a native assembly-creation reactor in a managed class so that native code can call C#
 * overrides of its three callbacks, and wraps the native reference, view and device description
 * records it nests. The parameterless reactor constructor creates the native object and then
 * connects one delegate per overridden callback. Native calls come in through the private
 * SwigDirectorMethod bridges, which wrap raw pointers in managed wrappers and call the public
 * virtual methods. Those public methods call back into native code, choosing the explicit-base
 * entry when the runtime type overrides the method. Each wrapper holds a HandleRef plus an
 * ownership flag that Dispose consults before deleting the native object, and most native calls
 * are followed by a check that rethrows an exception the native side left pending.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvAssemblyCreationReactor : IDisposable {
  /// <summary>
  /// Address of the native reactor, wrapped in a HandleRef so this wrapper stays reachable for the
  /// length of each P/Invoke call that receives it. Dispose sets it to a zero handle, and any later
  /// call passes that zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before calling delete,
  /// so a second Dispose or a later finalizer run cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to the native side by SwigDirectorConnect, one per callback. A field stays
  /// null when the runtime type does not override that callback. Holding them here keeps them
  /// referenced from this object while native code holds only their marshalled function pointers.
  /// </summary>
  private SwigDelegateOdTvAssemblyCreationReactor_0 swigDelegate0;
  private SwigDelegateOdTvAssemblyCreationReactor_1 swigDelegate1;
  private SwigDelegateOdTvAssemblyCreationReactor_2 swigDelegate2;

  private Object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAssemblyCreationReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAssemblyCreationReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) ignores the flag, so an owned native object is
  /// deleted on collection just as it is on an explicit Dispose.
  /// </summary>
  ~OdTvAssemblyCreationReactor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes Dispose calls on this object. The handle is zeroed whether or not the
  /// object was owned. For example, a wrapper built with cMemoryOwn false only has its handle
  /// zeroed, and the native object survives.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAssemblyCreationReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// When the runtime type overrides this method, the explicit entry runs the native base
  /// implementation directly, so a base.onCreateAssembly call from an override does not dispatch
  /// back into that override. For a plain instance, the normal virtual native entry is used. The
  /// override check uses reflection on every call.
  /// </summary>
  public virtual bool onCreateAssembly(OdTvAssemblyCreationReactor_OdTvAssemblyTemplate arg0) {
    bool ret = (SwigDerivedClassHasMethod("onCreateAssembly", swigMethodTypes0)) ? TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_onCreateAssemblySwigExplicitOdTvAssemblyCreationReactor(swigCPtr, OdTvAssemblyCreationReactor_OdTvAssemblyTemplate.getCPtr(arg0)) : TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_onCreateAssembly(swigCPtr, OdTvAssemblyCreationReactor_OdTvAssemblyTemplate.getCPtr(arg0));
    // Native code records exceptions instead of throwing across the boundary; this line rethrows
    // any pending one on the managed side before the result is returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as onCreateAssembly. The string is passed by
  /// value, and the vector is passed as its native pointer, which is zero when arg1 is null.
  /// </summary>
  public virtual bool onFileParsed(string arg0, OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager arg1) {
    bool ret = (SwigDerivedClassHasMethod("onFileParsed", swigMethodTypes1)) ? TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_onFileParsedSwigExplicitOdTvAssemblyCreationReactor(swigCPtr, arg0, OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager.getCPtr(arg1)) : TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_onFileParsed(swigCPtr, arg0, OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager.getCPtr(arg1));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value; otherwise follows the same dispatch and pending-exception pattern as the
  /// other two callbacks.
  /// </summary>
  public virtual void onAssemblyCreated(OdTvDatabaseId dbId) {
    if (SwigDerivedClassHasMethod("onAssemblyCreated", swigMethodTypes2)) TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_onAssemblyCreatedSwigExplicitOdTvAssemblyCreationReactor(swigCPtr, OdTvDatabaseId.getCPtr(dbId)); else TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_onAssemblyCreated(swigCPtr, OdTvDatabaseId.getCPtr(dbId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor must run first because SwigDirectorConnect reads swigCPtr. The
  /// pending-exception check comes before the connect, so a failed native construction throws
  /// before any delegates are created. This instance is then handed to DelegateHolder, and the
  /// result of GetCurrentTransaction is discarded.
  /// </summary>
  public OdTvAssemblyCreationReactor() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAssemblyCreationReactor(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  /// <summary>
  /// Creates a delegate only for each callback the runtime type overrides and passes all three
  /// fields, including null ones, to the native connect call in one step. Creating the delegates
  /// after construction means later overrides are not picked up.
  /// </summary>
  private void SwigDirectorConnect()
  {
    if (SwigDerivedClassHasMethod("onCreateAssembly", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvAssemblyCreationReactor_0(SwigDirectorMethodonCreateAssembly);
    if (SwigDerivedClassHasMethod("onFileParsed", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvAssemblyCreationReactor_1(SwigDirectorMethodonFileParsed);
    if (SwigDerivedClassHasMethod("onAssemblyCreated", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvAssemblyCreationReactor_2(SwigDirectorMethodonAssemblyCreated);
    TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Looks up the method by exact name and parameter types on the runtime type, including
  /// non-public instance members. For a subclass MyReactor that overrides onFileParsed,
  /// DeclaringType is MyReactor and the result is true. For the base class itself, IsSubclassOf of
  /// the same type is false. The base class declares all three methods, so the lookup finds a
  /// method as long as the type arrays match.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvAssemblyCreationReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. The template pointer is wrapped with cMemoryOwn false, so disposing the
  /// wrapper in an override does not delete the native template.
  /// </summary>
  private bool SwigDirectorMethodonCreateAssembly(IntPtr arg0) {
    return onCreateAssembly(new OdTvAssemblyCreationReactor_OdTvAssemblyTemplate(arg0, false));
  }

  /// <summary>
  /// The native wide string arrives as a managed string through LPWStr marshalling. The vector
  /// pointer is wrapped without ownership, like the template in onCreateAssembly.
  /// </summary>
  private bool SwigDirectorMethodonFileParsed([MarshalAs(UnmanagedType.LPWStr)] string arg0, IntPtr arg1) {
    return onFileParsed(arg0, new OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager(arg1, false));
  }

  /// <summary>
  /// Unlike the other two bridges, this one wraps the database id with ownership true, so the
  /// wrapper deletes that native id when it is disposed or finalized. Exceptions from the override
  /// are caught and passed back to native code through the throw_native helpers, so they do not
  /// unwind across the native frame.
  /// </summary>
  private void SwigDirectorMethodonAssemblyCreated(IntPtr dbId) {
  try {
    onAssemblyCreated(new OdTvDatabaseId(dbId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput csEx) {
      TV_Visualize_Globals.throw_native_OdError(csEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput csEx) {
      TV_Visualize_Globals.throw_native_OdError(csEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError csEx) {
      TV_Visualize_Globals.throw_native_OdError(csEx);
    } catch (Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These arrays must match the public virtual methods' parameter lists exactly. If a signature
  /// changes without them, GetMethod finds nothing, and SwigDerivedClassHasMethod throws on the
  /// null result.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdTvAssemblyCreationReactor_OdTvAssemblyTemplate) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(OdVector_OdString_OdObjectsAllocator_OdString_OdrxMemoryManager) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdTvDatabaseId) };
  /// <summary>
  /// These signatures are the contract with the native director connect call. Arguments are raw
  /// pointers, and the string is marshalled as a wide string, matching the bridge methods they
  /// wrap.
  /// </summary>
  public delegate bool SwigDelegateOdTvAssemblyCreationReactor_0(IntPtr arg0);
  public delegate bool SwigDelegateOdTvAssemblyCreationReactor_1([MarshalAs(UnmanagedType.LPWStr)] string arg0, IntPtr arg1);
  public delegate void SwigDelegateOdTvAssemblyCreationReactor_2(IntPtr dbId);

  /**
    <summary>
    Reference information from OdTvAssemblyTemplate.
    </summary>
  */
public class OdTvReferenceDescription : IDisposable {
  /// <summary>
  /// Native address and ownership flag, with the same meaning and Dispose rules as in the reactor.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private Object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvReferenceDescription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAssemblyCreationReactor.OdTvReferenceDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvReferenceDescription() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same pattern as the reactor's Dispose: the flag is cleared before delete, and the handle is
  /// always zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAssemblyCreationReactor_OdTvReferenceDescription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor below calls native code on every use; nothing is cached on the managed side, so
  /// values always reflect the current native record.
  /// </summary>
  public string databasePath() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_databasePath(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string modelName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_modelName(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned extents pointer is wrapped with ownership false, so disposing the result does not
  /// delete the native extents.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d extents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_extents(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is passed through unchanged, and the native result is cast to OdTv_Units.
  /// </summary>
  public OdTv_Units units(double pUserDefCoefToMeters) {
    OdTv_Units ret = (OdTv_Units)TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_units__SWIG_0(swigCPtr, pUserDefCoefToMeters);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that takes no coefficient argument.
  /// </summary>
  public OdTv_Units units() {
    OdTv_Units ret = (OdTv_Units)TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_units__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string referenceName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_referenceName(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReferenceName(string name) {
    TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_setReferenceName(swigCPtr, name);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix object is obtained through Helpers.GetObject from the native pointer. The two false
  /// flags are passed as given.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_transform(swigCPtr), false, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by its native pointer; a null matrix becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public void setTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xMat) {
    TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvReferenceDescription_setTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xMat));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and deletes on Dispose.
  /// </summary>
  public OdTvReferenceDescription() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAssemblyCreationReactor_OdTvReferenceDescription(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

    /**
      <summary>OdTvAssemblyCreationReactorViewDescription struct</summary>
    */
  public class OdTvViewDescription : IDisposable {
    /// <summary>
    /// Native address and ownership flag for a view description record; Dispose follows the same
    /// rules as the other wrappers.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    private Object locker = new Object();
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvViewDescription(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvAssemblyCreationReactor.OdTvViewDescription obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdTvViewDescription() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Clears ownership before delete, so repeated Dispose calls delete at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvAssemblyCreationReactor_OdTvViewDescription(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Reads and writes go straight to the native field on every access.
    /// </summary>
    public string viewName {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_viewName_set(swigCPtr, value);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_viewName_get(swigCPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns null when the native field pointer is zero. Otherwise it returns a new
    /// non-owning wrapper on each read, so disposing that wrapper leaves the native data in place.
    /// </summary>
    public OdTvAssemblyCreationReactor_OdTvReferences references {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_references_set(swigCPtr, OdTvAssemblyCreationReactor_OdTvReferences.getCPtr(value));
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_references_get(swigCPtr);
        OdTvAssemblyCreationReactor_OdTvReferences ret = (cPtr == IntPtr.Zero) ? null : new OdTvAssemblyCreationReactor_OdTvReferences(cPtr, false);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as references. Setting null passes a zero pointer to the native setter.
    /// </summary>
    public OdTvAssemblyCreationReactor.OdTvViewDescription.ViewParams viewParams {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_viewParams_set(swigCPtr, OdTvAssemblyCreationReactor.OdTvViewDescription.ViewParams.getCPtr(value));
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_viewParams_get(swigCPtr);
        OdTvAssemblyCreationReactor.OdTvViewDescription.ViewParams ret = (cPtr == IntPtr.Zero) ? null : new OdTvAssemblyCreationReactor.OdTvViewDescription.ViewParams(cPtr, false);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native view description.
    /// </summary>
    public OdTvViewDescription() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAssemblyCreationReactor_OdTvViewDescription(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nested wrapper for the native view parameters record, with the same handle and ownership
    /// rules as its container.
    /// </summary>
    public class ViewParams : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      private Object locker = new Object();
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public ViewParams(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdTvAssemblyCreationReactor.OdTvViewDescription.ViewParams obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~ViewParams() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Deletes the native parameters only when this wrapper owns them; wrappers returned by the
      /// viewParams getter do not.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TV_Visualize_GlobalsPINVOKE.delete_OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// The getter wraps the native point without ownership and returns null for a zero pointer.
      /// The setter passes the point's native pointer.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_target_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_target_get(swigCPtr);
          QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Same access pattern as target.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_position_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_position_get(swigCPtr);
          QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Same access pattern as target, for a vector value.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_upVector_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_upVector_get(swigCPtr);
          QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(cPtr, false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// The double is copied to and from the native field without conversion.
      /// </summary>
      public double filedWidth {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_filedWidth_set(swigCPtr, value);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_filedWidth_get(swigCPtr);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public double fieldHeight {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_fieldHeight_set(swigCPtr, value);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_fieldHeight_get(swigCPtr);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// The boolean passes directly to and from the native field.
      /// </summary>
      public bool bPerspective {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_bPerspective_set(swigCPtr, value);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_bPerspective_get(swigCPtr);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Same direct boolean access as bPerspective.
      /// </summary>
      public bool bZoomToExtents {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_bZoomToExtents_set(swigCPtr, value);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams_bZoomToExtents_get(swigCPtr);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Creates and owns a new native parameters record.
      /// </summary>
      public ViewParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAssemblyCreationReactor_OdTvViewDescription_ViewParams(), true) {
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    }

  }

    /**
      <summary>OdTvAssemblyCreationReactorDeviceDescription struct</summary>
    */
  public class OdTvDeviceDescription : IDisposable {
    /// <summary>
    /// Native address and ownership flag for a device description record.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    private Object locker = new Object();
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvDeviceDescription(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvAssemblyCreationReactor.OdTvDeviceDescription obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdTvDeviceDescription() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same Dispose rules as the other nested wrappers.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvAssemblyCreationReactor_OdTvDeviceDescription(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each read or write goes to the native field.
    /// </summary>
    public string deviceName {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvDeviceDescription_deviceName_set(swigCPtr, value);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvDeviceDescription_deviceName_get(swigCPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns null for a zero pointer, otherwise a new non-owning wrapper around the
    /// native views.
    /// </summary>
    public OdTvAssemblyCreationReactor_OdTvViews views {
      set {
        TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvDeviceDescription_views_set(swigCPtr, OdTvAssemblyCreationReactor_OdTvViews.getCPtr(value));
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvAssemblyCreationReactor_OdTvDeviceDescription_views_get(swigCPtr);
        OdTvAssemblyCreationReactor_OdTvViews ret = (cPtr == IntPtr.Zero) ? null : new OdTvAssemblyCreationReactor_OdTvViews(cPtr, false);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native device description.
    /// </summary>
    public OdTvDeviceDescription() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAssemblyCreationReactor_OdTvDeviceDescription(), true) {
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
