/*
 * Wraps native filling-check objects in managed classes. Each class holds a HandleRef to native
 * memory plus an ownership flag, forwards its work to TV_VisualizeTools_GlobalsPINVOKE entry
 * points, and after each call rethrows any exception the native side left pending. The processor
 * counts and processes the entities of a model using a settable thread count. It returns either a
 * per-entity check result or a ModelCheckStatistic that the caller owns. A Reactor can be
 * installed to receive onEntityProcessed progress calls, and a derived class that overrides that
 * method is wired so native code calls back into managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_VisualizeTools {

public class OdTvShellDataSectionFillingProcessor : IDisposable {
  /// <summary>
  /// Native object this wrapper stands for; set to a zero handle once disposed. The HandleRef also
  /// keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. It is cleared before the
  /// delete, so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  private readonly object locker = new object();

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvShellDataSectionFillingProcessor(IntPtr cPtr, bool cMemoryOwn) {
    // Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it or only
    // forgets it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvShellDataSectionFillingProcessor obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, and still frees the native object if this wrapper
  /// owns it.
  /// </summary>
  ~OdTvShellDataSectionFillingProcessor() {
    Dispose(false);
  }
  
  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the check-delete-reset sequence run as one step when Dispose and other threads
    // race on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvShellDataSectionFillingProcessor(swigCPtr);
        }
        // The handle is reset even when not owned, so the wrapper no longer points at memory it
        // may outlive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  
  /// <summary>
  /// Creates a new native processor owned by this wrapper, so disposing it deletes the processor.
  /// </summary>
  public OdTvShellDataSectionFillingProcessor() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvShellDataSectionFillingProcessor(), true) {
    // Native errors are not thrown across the boundary; they are parked as pending and rethrown
    // here as managed exceptions.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint numThreads() {
    uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_numThreads(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to the native processor unchanged; numThreads reads back what the native side
  /// keeps.
  /// </summary>
  public void setNumThreads(uint nThreads) {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_setNumThreads(swigCPtr, nThreads);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bGetAll is passed through to the native count; the one-argument overload leaves the flag to
  /// the native side.
  /// </summary>
  public uint numProcessEntities(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, bool bGetAll) {
    uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_numProcessEntities__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), bGetAll);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint numProcessEntities(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId) {
    uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_numProcessEntities__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvEntity_FillingCheckResult processEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId, QUALENIX.Visualize.TV_Visualize.OdTvResult pResult) {
    // The enum pResult crosses as an int, and the native int result is cast back to
    // OdTvEntity_FillingCheckResult.
    QUALENIX.Visualize.TV_Visualize.OdTvEntity_FillingCheckResult ret = (QUALENIX.Visualize.TV_Visualize.OdTvEntity_FillingCheckResult)TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_processEntity__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), (int)pResult);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvEntity_FillingCheckResult processEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    QUALENIX.Visualize.TV_Visualize.OdTvEntity_FillingCheckResult ret = (QUALENIX.Visualize.TV_Visualize.OdTvEntity_FillingCheckResult)TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_processEntity__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelCheckStatistic processModel(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, bool bProcessAll) {
    // The returned statistic is marked as owned, so the caller should dispose it to free its
    // native memory.
    ModelCheckStatistic ret = new ModelCheckStatistic(TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_processModel__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), bProcessAll), true);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelCheckStatistic processModel(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId) {
    ModelCheckStatistic ret = new ModelCheckStatistic(TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_processModel__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId)), true);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Reactor setProcessingReactor(Reactor pReactor) {
    // A zero pointer from native code becomes null. Otherwise the wrapper is non-owning, so
    // disposing it never deletes the native reactor.
    IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_setProcessingReactor(swigCPtr, Reactor.getCPtr(pReactor));
    Reactor ret = (cPtr == IntPtr.Zero) ? null : new Reactor(cPtr, false);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Progress callback for processing; native code calls onEntityProcessed, which reaches a managed
  /// override only after the director connection made in the default constructor.
  /// </summary>
  public class Reactor : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private readonly object locker = new object();

    /// <exclude/>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Reactor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <exclude/>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Reactor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Reactor() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvShellDataSectionFillingProcessor_Reactor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
    /// <summary>
    /// The base version calls the native implementation; a derived class overrides this to observe
    /// progress, with nCurrent as given by the native side.
    /// </summary>
    public virtual void onEntityProcessed(uint nCurrent) {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_Reactor_onEntityProcessed(swigCPtr, nCurrent);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Creates an owned native reactor first, because SwigDirectorConnect passes swigCPtr and needs
    /// it to be valid.
    /// </summary>
    public Reactor() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvShellDataSectionFillingProcessor_Reactor(), true) {
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Hands this reactor to DelegateHolder after its delegate has been created.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  private void SwigDirectorConnect() {
    // A delegate is made only when a derived class overrides onEntityProcessed. Otherwise
    // swigDelegate0 stays null and null is passed on, leaving the native implementation in place.
    if (SwigDerivedClassHasMethod("onEntityProcessed", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateReactor_0(SwigDirectorMethodonEntityProcessed);
    TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_Reactor_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup asks for an instance method, public or not, with exactly the parameter types
    // given, and returns the most-derived declaration. For a class MyReactor : Reactor that
    // overrides onEntityProcessed(uint), DeclaringType is MyReactor and the test is true. For a
    // plain Reactor, DeclaringType is Reactor, and IsSubclassOf is false for the same type.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Reactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls through swigDelegate0. Every managed exception is caught here
  /// and turned into a native error, so it does not unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodonEntityProcessed(uint nCurrent) {
    try {
      onEntityProcessed(nCurrent);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // OdEdEmptyInput, OdEdOtherInput and OdError are tested in this order and each is rethrown
      // natively as an OdError. Any other exception is passed on only as its ToString text.
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signature used by SwigDerivedClassHasMethod to find the override of
  /// onEntityProcessed(uint).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(uint) };
  /// <summary>
  /// Shape of the callback native code invokes; it must match the onEntityProcessed parameter list.
  /// </summary>
  public delegate void SwigDelegateReactor_0(uint nCurrent);
  /// <summary>
  /// Holds the delegate given to native code; null when no override was found.
  /// </summary>
  private SwigDelegateReactor_0 swigDelegate0;

  }

  /// <summary>
  /// Counters gathered by processModel, and a way to combine them.
  /// </summary>
  public class ModelCheckStatistic : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private readonly object locker = new object();

    /// <exclude/>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ModelCheckStatistic(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <exclude/>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ModelCheckStatistic obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ModelCheckStatistic() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
    /// <summary>
    /// Getters and setters read and write the native object directly; no copy is kept in managed
    /// memory, so every access is a native call.
    /// </summary>
    public uint m_nSharpEdges {
      get {
        uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nSharpEdges_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nSharpEdges_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public uint m_nInvalidFaceOrientation {
      get {
        uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nInvalidFaceOrientation_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nInvalidFaceOrientation_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public uint m_nUncertainShellQuality {
      get {
        uint ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nUncertainShellQuality_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_m_nUncertainShellQuality_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
    }
    
    /// <summary>
    /// Creates a new native statistic owned by this wrapper.
    /// </summary>
    public ModelCheckStatistic() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvShellDataSectionFillingProcessor_ModelCheckStatistic(), true) {
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public ModelCheckStatistic Add(ModelCheckStatistic stat) {
      // The result is wrapped as non-owning, so disposing it does not free the native object it
      // points to. A null stat is passed as a zero handle.
      ModelCheckStatistic ret = new ModelCheckStatistic(TV_VisualizeTools_GlobalsPINVOKE.OdTvShellDataSectionFillingProcessor_ModelCheckStatistic_Add(swigCPtr, ModelCheckStatistic.getCPtr(stat)), false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
