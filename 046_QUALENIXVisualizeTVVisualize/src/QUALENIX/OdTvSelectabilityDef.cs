/*
 * Wraps a native selectability definition behind a handle and forwards its default, geometry,
 * face, edge and vertex flags through TV_Visualize_GlobalsPINVOKE. The default and copy
 * constructors create the native object and take ownership of it. They rethrow any exception the
 * native side left pending, then connect the director and register the wrapper with
 * DelegateHolder. Every later call passes swigCPtr and checks the same pending-exception slot
 * before it returns, so a native failure surfaces as a managed throw at the call site. Dispose or
 * the finalizer deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX {
namespace Visualize {
namespace TV_Visualize {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public

class OdTvSelectabilityDef : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable while a P/Invoke call
  /// using it runs. Dispose zeroes it, so later disposals do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvSelectabilityDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSelectabilityDef obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvSelectabilityDef() { 
    // Runs only if Dispose was never called. Dispose(bool) treats both values of disposing alike.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent disposals from both passing the handle check and
    // deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so a repeat call cannot delete again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSelectabilityDef(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose do nothing. Non-owning wrappers reach here
        // too and simply forget the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  
  /// <summary>
  /// Creates a default native definition owned by this wrapper. The pending-exception check
  /// precedes SwigDirectorConnect, so a failed native construction throws before the director is
  /// connected to it.
  /// </summary>
  public OdTvSelectabilityDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSelectabilityDef__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTr = memoryManager.GetCurrentTransaction();
  }

  
  /// <summary>
  /// Copy-constructs a separate native object from selectabilityDef and owns it. A null argument
  /// reaches native code as a zero pointer.
  /// </summary>
  public OdTvSelectabilityDef(OdTvSelectabilityDef selectabilityDef) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSelectabilityDef__SWIG_1(OdTvSelectabilityDef.getCPtr(selectabilityDef)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTr = memoryManager.GetCurrentTransaction();
  }

  
  public OdTvSelectabilityDef Assign(OdTvSelectabilityDef selectabilityDef) {
    // Copies selectabilityDef into this native object. The returned wrapper does not own its
    // pointer, so disposing it never deletes the native object it refers to.
    OdTvSelectabilityDef tmpRetVal = new OdTvSelectabilityDef(TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_Assign(swigCPtr, OdTvSelectabilityDef.getCPtr(selectabilityDef)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  /// <summary>
  /// Compared on the native side through both handles, not by managed reference.
  /// </summary>
  public bool IsEqual(OdTvSelectabilityDef selectabilityDef) {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_IsEqual(swigCPtr, OdTvSelectabilityDef.getCPtr(selectabilityDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  /// <summary>
  /// A separate native call, not a managed negation of IsEqual.
  /// </summary>
  public bool IsNotEqual(OdTvSelectabilityDef selectabilityDef) {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_IsNotEqual(swigCPtr, OdTvSelectabilityDef.getCPtr(selectabilityDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool getDefault() {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_getDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  /// <summary>
  /// Each set/get pair below moves a single bool to or from the native object. The setters return
  /// nothing, so the pending-exception check is their only way of reporting a native failure.
  /// </summary>
  public void setGeometries(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_setGeometries(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool getGeometries() {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_getGeometries(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public void setFaces(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_setFaces(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool getFaces() {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_getFaces(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public void setEdges(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_setEdges(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool getEdges() {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_getEdges(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  
  public void setVertices(bool bVal) {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_setVertices(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool getVertices() {
    bool tmpRetVal = TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_getVertices(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetVal;
  }

  /// <summary>
  /// Hooks the native object to this wrapper. Both public constructors call it only after their
  /// pending-exception check has passed.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvSelectabilityDef_director_connect(swigCPtr);
  }
}

}
}
}
