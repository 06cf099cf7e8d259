// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Sdai.sdai {

/// <summary>
/// Exposes a native array of OdDAI_InverseAttribute elements, reading its length and items through
/// sdai_GlobalsPINVOKE each time they are accessed. If the wrapper owns the array, Dispose or the
/// finalizer deletes it once and zeroes the handle. Element reads build a new wrapper per call, or
/// return null for a zero pointer.
/// </summary>
public class OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, so only one of them can pass the nonzero check
    // and reach the delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      // The size is not cached; each read goes to the glue.
      int ret = sdai_GlobalsPINVOKE.OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator_Count_get(swigCPtr);
      // A pending exception left by the glue is rethrown, and the value just read is dropped.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public OdDAI_InverseAttribute this[int index] {
    get {
      // The index goes to the glue unchecked; an out-of-range or other failure surfaces only
      // through the pending-exception check.
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdArray_OdDAI_InverseAttribute__p_OdObjectsAllocator_getitem(swigCPtr, index);
      // A zero pointer yields null. Otherwise the element is wrapped with false as its ownership
      // flag, the value that makes this file's Dispose leave the native object alone. If the check
      // below then throws, that wrapper is discarded.
      OdDAI_InverseAttribute ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_InverseAttribute(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
