// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Sdai.sdai {

/// <summary>
/// A native array of object ids seen from C# as an enumerable; Count and the indexer each cross
/// into native code on every use, and enumeration is built from the two.
/// </summary>
public class OdDAIObjectIds : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OdDAIObjectId> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAIObjectIds(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAIObjectIds obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAIObjectIds() {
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
          sdai_GlobalsPINVOKE.delete_OdDAIObjectIds(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new native array through the glue constructor and wraps it as owner, so Dispose or
  /// the finalizer deletes it; arg0 goes through unchanged.
  /// </summary>
  public OdDAIObjectIds(bool arg0) : this(sdai_GlobalsPINVOKE.new_OdDAIObjectIds__SWIG_0(arg0), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OdDAIObjectId arg0) {
    // arg0 is passed by handle, and a null id becomes a zero handle.
    sdai_GlobalsPINVOKE.OdDAIObjectIds_Add(swigCPtr, OdDAIObjectId.getCPtr(arg0));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      // Not cached: each read asks the native array again.
      int ret = sdai_GlobalsPINVOKE.OdDAIObjectIds_Count_get(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public OdDAIObjectId this[int index] {
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAIObjectIds_getitem(swigCPtr, index);
      // Each item wrapper is non-owning and is made even for a zero pointer, so disposing an item
      // never deletes native memory.
      OdDAIObjectId ret = new OdDAIObjectId(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public global::System.Collections.Generic.IEnumerator<OdDAIObjectId> GetEnumerator() {
    // Count is re-read before every step, so with Count 3 the loop yields items 0, 1 and 2, and a
    // Count that changes mid-loop changes how many items are yielded.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    // The non-generic interface reuses the generic iterator, so both see the same items.
    return GetEnumerator();
  }
}

}
