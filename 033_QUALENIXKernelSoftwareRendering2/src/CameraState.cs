/*
 * Holds a native camera description behind a managed wrapper whose properties read and write the
 * native fields directly: eye position, target point, up direction, field width and height, and
 * projection kind. Point and vector getters return non-owning wrappers around native memory, and
 * setters forward the argument's native handle. Constructing with no arguments allocates an owned
 * native state, and disposal deletes it once. Every native call is followed by a check that
 * rethrows any exception the native side left pending.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
public class CameraState : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// Binds an existing native pointer. Dispose deletes it only when cMemoryOwn is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CameraState(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which is what the property setters forward when they
  /// are given null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(CameraState obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraState() {
	Dispose(false);
  }

  public void Dispose() {
	Dispose(true);
	global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops concurrent Dispose calls from deleting twice. The owned flag is cleared before
  /// the native delete, and the zeroed handle makes repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		if(swigCMemOwn) {
		  swigCMemOwn = false;
		  SoftwareRendering2D_GlobalsPINVOKE.delete_CameraState(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	  }
	}
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position {
	set {
	  // The point is passed by its native handle, so a null value reaches native code as a zero
	  // pointer.
	  SoftwareRendering2D_GlobalsPINVOKE.CameraState_position_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
	  if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      nint cPtr = SoftwareRendering2D_GlobalsPINVOKE.CameraState_position_get(swigCPtr);
      // A zero pointer from native code becomes null. Otherwise the result wraps native memory
      // without ownership, so disposing it frees nothing.
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// target and upVector follow the same handle and null rules as position.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target {
	set {
	  SoftwareRendering2D_GlobalsPINVOKE.CameraState_target_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
	  if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      nint cPtr = SoftwareRendering2D_GlobalsPINVOKE.CameraState_target_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector {
	set {
	  SoftwareRendering2D_GlobalsPINVOKE.CameraState_upVector_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
	  if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      nint cPtr = SoftwareRendering2D_GlobalsPINVOKE.CameraState_upVector_get(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = (cPtr == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  /// <summary>
  /// Doubles cross the boundary by value, and each access reads or writes the native field
  /// directly.
  /// </summary>
  public double fieldWidth {
	set {
	  SoftwareRendering2D_GlobalsPINVOKE.CameraState_fieldWidth_set(swigCPtr, value);
	  if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.CameraState_fieldWidth_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public double fieldHeight {
	set {
	  SoftwareRendering2D_GlobalsPINVOKE.CameraState_fieldHeight_set(swigCPtr, value);
	  if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = SoftwareRendering2D_GlobalsPINVOKE.CameraState_fieldHeight_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  public QUALENIX.Kernel.TD_RootIntegrated.OdGsView_Projection projectionType {
	set {
	  // The enum travels as its integer value and is cast back on read. A native value outside the
	  // enum's members therefore comes back as an unnamed enum value rather than failing.
	  SoftwareRendering2D_GlobalsPINVOKE.CameraState_projectionType_set(swigCPtr, (int)value);
	  if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      QUALENIX.Kernel.TD_RootIntegrated.OdGsView_Projection ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGsView_Projection)SoftwareRendering2D_GlobalsPINVOKE.CameraState_projectionType_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native camera state owned by this wrapper. The pending-exception check runs
  /// after the pointer is already bound.
  /// </summary>
  public CameraState() : this(SoftwareRendering2D_GlobalsPINVOKE.new_CameraState(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
