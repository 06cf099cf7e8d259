/*
 * Gives managed code access to a native depth clipper. ZClipPlanes holds front and back distances,
 * each with its own enable flag, and ClipVertex holds a 3D position plus u and v values. The
 * static functions hand these objects to native routines that clip triangles, polygons, points and
 * lines against the planes, or interpolate between two vertices. Calls pass only handles, so
 * native code reads the plane and vertex values as they are at call time. Each wrapper deletes its
 * native object only if it owns it, and every call rethrows any pending native exception.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrZClipper : IDisposable {
  /// <summary>
  /// Native address of the clipper instance. A zero handle marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrZClipper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrZClipper obj) {
    // A null argument becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrZClipper() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only while owned, and zeroes the handle in both cases so a later
  /// call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrZClipper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Native plane settings passed by handle to clipTriangleZ, clipPointZ and clipLineZEye. Each of
  /// its four properties is a separate native field, so a distance and its enabled flag are set
  /// independently.
  /// </summary>
  public class ZClipPlanes : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ZClipPlanes(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ZClipPlanes obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was not called, since Dispose suppresses finalization. It takes the
    /// same release path with disposing false.
    /// </summary>
    ~ZClipPlanes() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The owned flag is cleared first, so this delete runs at most once per wrapper.
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrZClipper_ZClipPlanes(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public double frontDistance {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_frontDistance_set(swigCPtr, value);
        // A native error raised by the setter surfaces here as a managed exception after the call
        // returns.
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_frontDistance_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool frontClippingEnabled {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_frontClippingEnabled_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Each read is a fresh native call, so it reflects changes made to the same native object
        // through any wrapper.
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_frontClippingEnabled_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double backDistance {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_backDistance_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_backDistance_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool backClippingEnabled {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_backClippingEnabled_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ZClipPlanes_backClippingEnabled_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native plane set. The caller configures it through the four
    /// properties before passing it to a clip call.
    /// </summary>
    public ZClipPlanes() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrZClipper_ZClipPlanes(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Native vertex made of a position and two doubles, u and v. It is passed by handle to the clip
  /// routines and is returned, owned, by interpolateVertex.
  /// </summary>
  public class ClipVertex : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ClipVertex(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(ClipVertex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ClipVertex() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deletes the native vertex only while owned. Vertices obtained through the pointer
            // constructor with ownership false are left to their native owner.
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrZClipper_ClipVertex(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public TD_RootIntegrated.OdGePoint3d pos {
      set {
        // Passes only the point's handle; a null point reaches native code as a zero handle.
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ClipVertex_pos_set(swigCPtr, TD_RootIntegrated.OdGePoint3d.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ClipVertex_pos_get(swigCPtr);
        // A zero native pointer gives null. Any other pointer is wrapped without ownership, so the
        // point is never deleted through that wrapper and relies on the vertex's native memory
        // staying alive.
        TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new TD_RootIntegrated.OdGePoint3d(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double u {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ClipVertex_u_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // u and v are plain native doubles, read and written on each access with no managed copy.
        double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ClipVertex_u_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double v {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ClipVertex_v_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_ClipVertex_v_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Uses the native default constructor; the other overload below uses a separate native
    /// constructor. Both results are owned by the new wrapper.
    /// </summary>
    public ClipVertex() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrZClipper_ClipVertex__SWIG_0(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The position is passed by handle and _u, _v by value. A null position arrives as a zero
    /// handle.
    /// </summary>
    public ClipVertex(TD_RootIntegrated.OdGePoint3d p, double _u, double _v) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrZClipper_ClipVertex__SWIG_1(TD_RootIntegrated.OdGePoint3d.getCPtr(p), _u, _v), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Passes the handles of both vertex wrappers and the planes to native code and returns its int
  /// result unchanged. A null argument becomes a zero handle.
  /// </summary>
  public static int clipTriangleZ(ClipVertex inputVerts, ClipVertex outputVerts, ZClipPlanes planes) {
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_clipTriangleZ(ClipVertex.getCPtr(inputVerts), ClipVertex.getCPtr(outputVerts), ZClipPlanes.getCPtr(planes));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only verts travels by handle, so the native routine works on that vertex's native memory.
  /// vertCount, planeZ and isFrontPlane are passed by value.
  /// </summary>
  public static int clipAgainstPlane(ClipVertex verts, int vertCount, double planeZ, bool isFrontPlane) {
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_clipAgainstPlane(ClipVertex.getCPtr(verts), vertCount, planeZ, isFrontPlane);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ClipVertex interpolateVertex(ClipVertex v1, ClipVertex v2, double t) {
    // The native result is wrapped with ownership true. Disposing the returned vertex deletes it;
    // otherwise the finalizer does.
    ClipVertex ret = new ClipVertex(SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_interpolateVertex(ClipVertex.getCPtr(v1), ClipVertex.getCPtr(v2), t), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool clipPointZ(TD_RootIntegrated.OdGePoint3d point, ZClipPlanes planes) {
    // The native bool is returned as is, after the pending-exception check.
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_clipPointZ(TD_RootIntegrated.OdGePoint3d.getCPtr(point), ZClipPlanes.getCPtr(planes));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSrZClipper_ZClipLineResult clipLineZEye(TD_RootIntegrated.OdGePoint3d p1, TD_RootIntegrated.OdGePoint3d p2, ZClipPlanes planes) {
    // Casts the native int directly to OdSrZClipper_ZClipLineResult. C# does not range-check this
    // cast, so an int outside the named values still becomes an enum value.
    OdSrZClipper_ZClipLineResult ret = (OdSrZClipper_ZClipLineResult)SoftwareRendering2D_GlobalsPINVOKE.OdSrZClipper_clipLineZEye(TD_RootIntegrated.OdGePoint3d.getCPtr(p1), TD_RootIntegrated.OdGePoint3d.getCPtr(p2), ZClipPlanes.getCPtr(planes));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native clipper instance. The clipping functions above are static and need
  /// no instance.
  /// </summary>
  public OdSrZClipper() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrZClipper(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
