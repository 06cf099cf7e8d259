/*
 * Wraps a native viewport-change object behind a managed IDisposable handle, with nested wrappers
 * for its movement and resizing payloads. The static factories call into
 * SoftwareRendering2D_GlobalsPINVOKE to build a native object, wrap it as owned, and then rethrow
 * any exception the native side queued during the call. Every property and method follows the same
 * pattern: it passes swigCPtr to a native entry point, then checks SWIGPendingException before it
 * returns. Whether disposal deletes the native object depends only on the ownership flag set at
 * construction, so owned wrappers free native memory and borrowed ones only drop their handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.SoftwareRendering2D {

public class ViewportChangingType : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a
  /// P/Invoke call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself. The factories and the
  /// parameterless constructors set it, while accessor results such as movementData leave it false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose or the finalizer
  /// will delete it. The attribute hides this constructor from editor completion.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public ViewportChangingType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper yields a zero handle
  /// instead of throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ViewportChangingType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it runs the same release as
  /// Dispose.
  /// </summary>
  ~ViewportChangingType() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the object now and suppresses the finalizer, since after Dispose(true) the handle is
  /// already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so explicit and finalizer calls behave alike. Calling it
  /// twice does no harm: the first call on an owning wrapper deletes the native object and zeroes
  /// the handle, and the second finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later path can delete the same
          // pointer again.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_ViewportChangingType(swigCPtr);
        }
        // Non-owning wrappers are zeroed too, so later calls through this wrapper pass a zero
        // handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  object locker = new object();

  /// <summary>
  /// Builds an owned movement change from a pixel offset. The exception check runs after wrapping,
  /// so if it throws, the new wrapper is left to the finalizer to release.
  /// </summary>
  public static ViewportChangingType createMovement(int pixelsX, int pixelsY) {
    ViewportChangingType ret = new ViewportChangingType(SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_createMovement(pixelsX, pixelsY), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as createMovement but takes no arguments; the wrapper it returns owns
  /// its native object.
  /// </summary>
  public static ViewportChangingType createResizing() {
    ViewportChangingType ret = new ViewportChangingType(SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_createResizing(), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ViewportChangingType createBorderChanged() {
    ViewportChangingType ret = new ViewportChangingType(SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_createBorderChanged(), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ViewportChangingType createNone() {
    ViewportChangingType ret = new ViewportChangingType(SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_createNone(), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the movement payload, so disposing the result never calls the
  /// native delete. A zero pointer from native code is still wrapped rather than turned into null.
  /// </summary>
  public MovementData movementData() {
    MovementData ret = new MovementData(SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_movementData(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapper for the pixel offset of a movement change, using the same ownership and disposal
  /// scheme as the outer class.
  /// </summary>
  public class MovementData : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public MovementData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(MovementData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~MovementData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_ViewportChangingType_MovementData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    object locker = new object();

    /// <summary>
    /// Every get and set goes straight to the native field, and no value is cached in managed
    /// memory.
    /// </summary>
    public int pixelsX { 
      set {
        SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_MovementData_pixelsX_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_MovementData_pixelsX_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Uses the same direct native read and write as pixelsX.
    /// </summary>
    public int pixelsY { 
      set {
        SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_MovementData_pixelsY_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_MovementData_pixelsY_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native MovementData and owns it. The exception check runs only after the
    /// chained constructor has stored the pointer.
    /// </summary>
    public MovementData() : this(SoftwareRendering2D_GlobalsPINVOKE.new_ViewportChangingType_MovementData(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Wrapper for a resizing payload that holds two native 2D vectors, with the same ownership and
  /// disposal scheme as the outer class.
  /// </summary>
  public class ResizingData : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public ResizingData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ResizingData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ResizingData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_ViewportChangingType_ResizingData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    object locker = new object();

    /// <summary>
    /// The setter passes the vector's handle, so a null value sends a zero pointer to native code.
    /// The getter maps a zero pointer to null and otherwise returns a non-owning OdGeVector2d, so
    /// disposing that result does not free the field.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d shiftLL { 
      set {
        SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_ResizingData_shiftLL_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_ResizingData_shiftLL_get(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Uses the same get and set handling as shiftLL, including null for a zero pointer and a
    /// non-owning result.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d shiftUR { 
      set {
        SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_ResizingData_shiftUR_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.ViewportChangingType_ResizingData_shiftUR_get(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates and owns a new native ResizingData, in the same way as the parameterless
    /// MovementData constructor.
    /// </summary>
    public ResizingData() : this(SoftwareRendering2D_GlobalsPINVOKE.new_ViewportChangingType_ResizingData(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
