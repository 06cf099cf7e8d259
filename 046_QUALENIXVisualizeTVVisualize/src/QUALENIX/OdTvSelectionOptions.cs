/*
 * Wraps a native selection-options object and forwards its selection level, mode and pick box size
 * through TV_Visualize_GlobalsPINVOKE. Level and mode cross the boundary as int and are cast to
 * and from OdTvSelectionOptions_Level and OdTvSelectionOptions_Mode. The pick box size travels as
 * a ushort. The default and copy constructors own the native object they create, and each native
 * call is followed by a check that rethrows a pending native exception. Dispose or the finalizer
 * deletes the native object at most once.
 */
namespace QUALENIX {
namespace Visualize {
namespace TV_Visualize {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public


class OdTvSelectionOptions : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, keeping it reachable during P/Invoke calls. Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is false for the wrapper Assign returns.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvSelectionOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSelectionOptions obj) {
    // A null options argument becomes a zero handle rather than a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvSelectionOptions() { 
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running after the native object has already been released.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposals so the check-then-delete sequence runs once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a second Dispose finds nothing to free.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSelectionOptions(swigCPtr);
        }
        // Reached by owning and non-owning wrappers alike. Afterwards the handle is zero and
        // further Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  
  /// <summary>
  /// Creates default native options owned by this wrapper. A native construction failure is thrown
  /// before the director is connected.
  /// </summary>
  public OdTvSelectionOptions() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSelectionOptions__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTr = memoryManager.GetCurrentTransaction();
  }

  
  /// <summary>
  /// Builds an independent native copy of options, owned by this wrapper. A null options argument
  /// is passed to native code as a zero pointer.
  /// </summary>
  public OdTvSelectionOptions(OdTvSelectionOptions options) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSelectionOptions__SWIG_1(OdTvSelectionOptions.getCPtr(options)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTr = memoryManager.GetCurrentTransaction();
  }

  
  public OdTvSelectionOptions Assign(OdTvSelectionOptions options) {
    // Copies options into this native object. The result wraps the returned pointer without owning
    // it, so disposing the result frees nothing.
    OdTvSelectionOptions tmpRetVal = new OdTvSelectionOptions(TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_Assign(swigCPtr, OdTvSelectionOptions.getCPtr(options)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  /// <summary>
  /// Compares both native objects through their handles; IsNotEqual makes its own native call.
  /// </summary>
  public bool IsEqual(OdTvSelectionOptions options) {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_IsEqual(swigCPtr, OdTvSelectionOptions.getCPtr(options));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public bool IsNotEqual(OdTvSelectionOptions options) {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_IsNotEqual(swigCPtr, OdTvSelectionOptions.getCPtr(options));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public OdTvSelectionOptions_Level getLevel() {
    // The int from native code is cast without a range check, so a value outside the named members
    // comes back as an unnamed enum value.
    OdTvSelectionOptions_Level tmpRetVal = (OdTvSelectionOptions_Level)TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_getLevel(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public OdTvSelectionOptions_Mode getMode() {
    OdTvSelectionOptions_Mode tmpRetVal = (OdTvSelectionOptions_Mode)TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_getMode(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  /// <summary>
  /// The size comes back as a ushort, so it lies in the range 0 to 65535.
  /// </summary>
  public ushort getPickBoxSize() {
    ushort tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_getPickBoxSize(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public void setLevel(OdTvSelectionOptions_Level level) {
    // The enum is sent as its int value with no managed check, so an unnamed value such as
    // (OdTvSelectionOptions_Level)99 reaches native code unchanged.
    TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_setLevel(swigCPtr, (int)level);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void setMode(OdTvSelectionOptions_Mode mode) {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_setMode(swigCPtr, (int)mode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// No managed check limits size, so 0 or 65535 is passed to native code as is.
  /// </summary>
  public void setPickBoxSize(ushort size) {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_setPickBoxSize(swigCPtr, size);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Any native failure during the reset is rethrown by the check that follows.
  /// </summary>
  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hooks the native object to this wrapper. Both public constructors call it only after their
  /// pending-exception check has passed.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectionOptions_director_connect(swigCPtr);
  }
}

}
}
}
