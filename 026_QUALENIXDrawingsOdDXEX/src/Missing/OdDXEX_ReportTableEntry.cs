// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Drawings.OdDXEX {

/// <summary>
/// Wraps one native object by pointer. swigCMemOwn decides whether disposal also frees that object:
/// a wrapper built with cMemoryOwn false only forgets its pointer, and the native object stays with
/// whoever owns it.
/// </summary>
public class OdDXEX_ReportTableEntry : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDXEX_ReportTableEntry(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // HandleRef keeps this wrapper reachable while a native call that was given the handle is
    // still running, so the finalizer cannot free the object during that call.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDXEX_ReportTableEntry obj) {
    // A null wrapper yields a zero handle instead of a NullReferenceException, so callers can pass
    // null straight to a native entry point.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDXEX_ReportTableEntry() {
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
          // Ownership is cleared before the native delete, so if that call fails, a later Dispose
          // only zeroes the handle and never deletes twice.
          swigCMemOwn = false;
          OdDXEX_GlobalsPINVOKE.delete_OdDXEX_ReportTableEntry(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Follows the same ownership and disposal rules as the outer class, but frees through
  /// delete_OdDXEX_ReportTableEntry_Element; disposing the outer wrapper does not dispose an
  /// Element.
  /// </summary>
  public class Element : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Element(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Element obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Element() {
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
            OdDXEX_GlobalsPINVOKE.delete_OdDXEX_ReportTableEntry_Element(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
  }
}

}
