/*
 * Wraps three native objects behind managed classes, each holding a raw native pointer in a
 * HandleRef and forwarding every call through OdHlrAlgoBrep_GlobalsPINVOKE. HlrAlgoBrepImpl
 * extends a base wrapper and adds one call that fills native arrays from origin bodies.
 * HlrBlockImpl reads a block's children, bodies, transform and id, and can append bodies or share
 * content with another block. HlrSplitPoint holds a parameter and a type. Every forwarding call
 * checks the pending-exception flag right after the native call and rethrows what it finds, so
 * native errors surface as managed exceptions; after Dispose a wrapper passes a zero handle.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class HlrAlgoBrepImpl : OdHlrN_HlrAlgoBaseImpl {
  /// <summary>
  /// Keeps the unconverted native pointer for this class's own calls; Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HlrAlgoBrepImpl(IntPtr cPtr, bool cMemoryOwn) : base(OdHlrAlgoBrep_GlobalsPINVOKE.HlrAlgoBrepImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HlrAlgoBrepImpl obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the wrapper owns the native object, the flag is cleared and MethodAccessException is
  /// thrown before the pointer is zeroed or base.Dispose runs; a second call finds the flag false,
  /// zeroes the pointer and reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual bool collectDataFromOriginBodies(SWIGTYPE_p_OdArrayT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t trBodiesArr, SWIGTYPE_p_OdGeArrayViewT_bool_const_t arg1, SWIGTYPE_p_OdArrayT_OdHashContainers__OdHashMapT_OdIBrEdge_const_p_std__listT_std__pairT_OdUInt32_OdUInt32_t_t_t_t edges2crvs) {
    // The three arrays cross as raw native pointers, so any filling done by the native call is
    // visible through the same managed wrappers afterwards.
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.HlrAlgoBrepImpl_collectDataFromOriginBodies(swigCPtr, SWIGTYPE_p_OdArrayT_std__pairT_std__listT_OdHlrN__HlrBlock_p_t_OdHlrN__HlrTrBody_p_t_t.getCPtr(trBodiesArr), SWIGTYPE_p_OdGeArrayViewT_bool_const_t.getCPtr(arg1), SWIGTYPE_p_OdArrayT_OdHashContainers__OdHashMapT_OdIBrEdge_const_p_std__listT_std__pairT_OdUInt32_OdUInt32_t_t_t_t.getCPtr(edges2crvs));
    // The boolean result is returned only when no native exception is pending; otherwise the
    // stored exception is thrown and the result discarded.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class HlrBlockImpl : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor's flag; Dispose consults it to decide whether native cleanup is due.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HlrBlockImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HlrBlockImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HlrBlockImpl() {
    // Runs the same cleanup path when Dispose was never called, with disposing set to false.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from repeating the cleanup that Dispose(true) has just done.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same owning-throws pattern as HlrAlgoBrepImpl, but there is no base class to notify
  /// afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrBlock_p_t getBlocks() {
    // The returned array view wrapper is created with its ownership flag set to true.
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrBlock_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrBlock_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_getBlocks(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getLocalTransf() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_getLocalTransf(swigCPtr);
    // A zero native pointer becomes null; otherwise the matrix wrapper is created with its
    // ownership flag false.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_getId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ownContent() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_ownContent(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBody_p_t getTrBodies() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBody_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrBody_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_getTrBodies(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void appendBody(HlrBody newEnt) {
    // The body crosses as its native pointer obtained through HlrBody.getCPtr.
    OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_appendBody(swigCPtr, HlrBody.getCPtr(newEnt));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void shareContent(HlrBlockImpl other) {
    // Passing null sends a zero handle, because getCPtr maps a null wrapper to IntPtr.Zero.
    OdHlrAlgoBrep_GlobalsPINVOKE.HlrBlockImpl_shareContent(swigCPtr, HlrBlockImpl.getCPtr(other));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class HlrSplitPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HlrSplitPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HlrSplitPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HlrSplitPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before delete_HlrSplitPoint, so a repeated Dispose or the later
  /// finalizer cannot delete the native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_HlrSplitPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native object and passes true as ownership, so Dispose deletes it; the enum
  /// crosses as its int value.
  /// </summary>
  public HlrSplitPoint(double p, OdHlrN_HlrSplitPoint_Type t) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_HlrSplitPoint(p, (int)t), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get and set is a native round trip; nothing is cached on the managed side.
  /// </summary>
  public double par {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.HlrSplitPoint_par_set(swigCPtr, value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OdHlrAlgoBrep_GlobalsPINVOKE.HlrSplitPoint_par_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdHlrN_HlrSplitPoint_Type type {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.HlrSplitPoint_type_set(swigCPtr, (int)value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The native side returns an int, which is cast back to the enum without range checking.
      OdHlrN_HlrSplitPoint_Type ret = (OdHlrN_HlrSplitPoint_Type)OdHlrAlgoBrep_GlobalsPINVOKE.HlrSplitPoint_type_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
