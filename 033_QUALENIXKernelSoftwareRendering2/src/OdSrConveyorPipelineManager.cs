/*
 * Wraps a native conveyor pipeline manager and its nested pipeline configuration in disposable
 * objects that hold a native pointer. Each operation passes that pointer to a matching entry in
 * SoftwareRendering2D_GlobalsPINVOKE. It then throws any exception the native side left pending in
 * SWIGPendingException. The managed side keeps only the pointer and an ownership flag, and Dispose
 * or the finalizer calls the native delete entry only while that flag is set.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// OdSrConveyorPipelineManager.
/// </summary>
public class OdSrConveyorPipelineManager : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each platform invoke call that receives it
  /// returns, so the finalizer cannot release the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <exclude/>
  protected bool swigCMemOwn;
  /// <exclude/>
  object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will call the native
  /// delete entry or leave the object alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrConveyorPipelineManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrConveyorPipelineManager obj) {
    // A null wrapper maps to a zero handle, so native entries receive a null pointer instead of
    // this line throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrConveyorPipelineManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The zero check makes a repeated Dispose a no-op. The flag is cleared before the delete call,
    // so each wrapper reaches the delete entry at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrConveyorPipelineManager(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// .ctor
  /// </summary>
  public OdSrConveyorPipelineManager() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrConveyorPipelineManager(), true) {
    // Creates a new native manager owned by this wrapper; a failure during native creation
    // surfaces here as the pending exception.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="pView">
  /// - OdSrBaseView * 
  /// </param>
  public void setupPipeline(OdGsSrBaseView pView) {
    // A null pView reaches native code as a null pointer through OdGsSrBaseView.getCPtr.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_setupPipeline(swigCPtr, OdGsSrBaseView.getCPtr(pView));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyPipeline() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_destroyPipeline(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onChangeConfig() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_onChangeConfig(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void process() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_process(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void processOnce() {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_processOnce(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <returns>
  /// OdGiConveyorOutput *
  /// </returns>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorOutput finalOutput() {
    // The returned output is wrapped with ownership false, so disposing or finalizing it never
    // calls a native delete for that output.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorOutput ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorOutput_Internal(SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_finalOutput(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// .cpp structure OdSrConveyorPipelineManager::PipelineConfig.
  /// </summary>
  public class PipelineConfig : IDisposable {
    private HandleRef swigCPtr;
    /// <exclude/>
    protected bool swigCMemOwn;
    /// <exclude/>
    object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public PipelineConfig(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(PipelineConfig obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~PipelineConfig() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrConveyorPipelineManager_PipelineConfig(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Both accessors go straight to the native structure's field through separate entries; nothing
    /// is cached, so every read or write is a native call.
    /// </summary>
    public bool hlrEnabled {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_PipelineConfig_hlrEnabled_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrConveyorPipelineManager_PipelineConfig_hlrEnabled_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native config owned by this wrapper and not attached to any manager instance.
    /// </summary>
    public PipelineConfig() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrConveyorPipelineManager_PipelineConfig(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
}
