// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Components.OBJToolkit {

public class OBJToolkit_OdObjPolyline : global::System.IDisposable {
  /// <summary>
  /// Pointer handed to every OBJToolkit_GlobalsPINVOKE call for this object. It is zero once
  /// Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: only an owning wrapper calls delete_OBJToolkit_OdObjPolyline.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No native object is created here. The caller supplies the pointer and says whether this
  /// wrapper becomes its owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OBJToolkit_OdObjPolyline(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OBJToolkit_OdObjPolyline obj) {
    // Lets callers convert a possibly null wrapper into a pointer argument; null becomes
    // IntPtr.Zero.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBJToolkit_OdObjPolyline() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release: deletes an owned native object now instead of waiting for garbage
  /// collection.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and reset one step, so a concurrent finalizer cannot delete
    // the same pointer again.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is turned off before deletion. An owning wrapper disposed twice still reaches
          // delete_OBJToolkit_OdObjPolyline exactly once.
          swigCMemOwn = false;
          OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjPolyline(swigCPtr);
        }
        // Reached whether or not the object was owned, so after Dispose getCPtr returns a zero
        // pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nested wrapper around a separate native pointer. It has its own ownership flag and its own
  /// delete entry.
  /// </summary>
  public class SwigDelegateOBJToolkit_OdObjPolyline_0 : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SwigDelegateOBJToolkit_OdObjPolyline_0(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(SwigDelegateOBJToolkit_OdObjPolyline_0 obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~SwigDelegateOBJToolkit_OdObjPolyline_0() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OBJToolkit_GlobalsPINVOKE.delete_OBJToolkit_OdObjPolyline_SwigDelegateOBJToolkit_OdObjPolyline_0(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }
}

}
