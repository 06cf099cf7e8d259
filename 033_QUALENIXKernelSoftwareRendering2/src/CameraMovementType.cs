/*
 * Wraps a native camera-movement value and its nested pan data. Each wrapper holds a handle to a
 * native object and a flag saying whether it must delete that object. The static factories
 * allocate a new native value and return an owning wrapper. panData returns a non-owning view
 * whose pixelsX and pixelsY properties read and write native memory on every access. After each
 * native call the code checks a pending-exception slot and rethrows whatever the native side
 * stored there.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
public class CameraMovementType : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer without allocating. When cMemoryOwn is true, Dispose later
  /// deletes the native object; otherwise the pointer is only borrowed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CameraMovementType(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the handle to pass to native calls. A null wrapper becomes a zero pointer, so native
  /// functions receive null instead of a managed exception being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(CameraMovementType obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraMovementType() {
	Dispose(false);
  }

  public void Dispose() {
	Dispose(true);
	global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
	lock(this) {
	  // A zero handle means the wrapper is already disposed, so repeated Dispose calls do nothing.
	  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		if(swigCMemOwn) {
		  // Ownership is cleared before the delete call, so the native object is deleted at most
		  // once.
		  swigCMemOwn = false;
		  SoftwareRendering2D_GlobalsPINVOKE.delete_CameraMovementType(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	  }
	}
  }

  /// <summary>
  /// Passes both offsets unchanged to the native factory. The returned wrapper owns the new native
  /// value and must be disposed to free it.
  /// </summary>
  public static CameraMovementType createPan(int pixelsX, int pixelsY) {
	CameraMovementType ret = new CameraMovementType(SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_createPan(pixelsX, pixelsY), true);
	// The native side reports errors by setting a pending exception rather than returning a code,
	// and this check rethrows it as a managed exception.
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public static CameraMovementType createAnother() {
	CameraMovementType ret = new CameraMovementType(SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_createAnother(), true);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public static CameraMovementType createNone() {
	CameraMovementType ret = new CameraMovementType(SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_createNone(), true);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing the returned PanData never deletes
  /// native memory. Its property writes go to whatever native memory this pointer refers to.
  /// </summary>
  public CameraMovementType.PanData panData() {
	CameraMovementType.PanData ret = new CameraMovementType.PanData(SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_panData(swigCPtr), false);
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public bool hasSameType(CameraMovementType other) {
	// getCPtr passes a null other as a zero pointer, and the comparison itself happens natively.
	bool ret = SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_hasSameType(swigCPtr, CameraMovementType.getCPtr(other));
	if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public class PanData : System.IDisposable {
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	protected bool swigCMemOwn;
	private object locker = new object();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public PanData(nint cPtr, bool cMemoryOwn) {
	  swigCMemOwn = cMemoryOwn;
	  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static System.Runtime.InteropServices.HandleRef getCPtr(PanData obj) {
	  return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
	}

	~PanData() {
	  Dispose(false);
	}

	public void Dispose() {
	  Dispose(true);
	  global::System.GC.SuppressFinalize(this);
	}
 
	protected virtual void Dispose(bool disposing) {
	  lock(this) {
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
		  if(swigCMemOwn) {
		    swigCMemOwn = false;
		    SoftwareRendering2D_GlobalsPINVOKE.delete_CameraMovementType_PanData(swigCPtr);
		  }
		  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	  }
	}

    /// <summary>
    /// Each get and set crosses into native code with no managed copy kept. A value written through
    /// one wrapper is therefore seen by any other wrapper around the same pointer.
    /// </summary>
    public int pixelsX {
	  set {
	    SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_PanData_pixelsX_set(swigCPtr, value);
	    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_PanData_pixelsX_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    public int pixelsY {
	  set {
	    SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_PanData_pixelsY_set(swigCPtr, value);
	    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_PanData_pixelsY_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    public bool isZero() {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.CameraMovementType_PanData_isZero(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a fresh native PanData owned by this wrapper. The exception check runs after the
    /// chained constructor has already bound the pointer.
    /// </summary>
    public PanData() : this(SoftwareRendering2D_GlobalsPINVOKE.new_CameraMovementType_PanData(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
