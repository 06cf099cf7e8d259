// Missing from the first commit: written from its callers (081's file scene), in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// Wraps a native tree storage as an OdRxObject: the base receives the pointer converted by
/// OdTvCDATreeStorage_SWIGUpcast, and swigCPtr keeps the raw one for TV_Visualize_GlobalsPINVOKE
/// calls. It yields the stored tree as an OdTvCDATree wrapper built by Helpers.GetObject, and the
/// tree's name as a string. Every call checks SWIGPendingException afterwards and rethrows, and
/// Dispose releases this pointer before the base's.
/// </summary>
public class OdTvCDATreeStorage : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCDATreeStorage(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCDATreeStorage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvCDATreeStorage obj) {
    // A null wrapper gives a zero handle instead of throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Lock and zero check keep the delete to the first call; ownership is dropped before deleting.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCDATreeStorage(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Always reached, so the base releases its upcast pointer even when this one was already
      // zero.
      base.Dispose(disposing);
    }
  }

  public virtual OdTvCDATree getTree() {
    // The raw pointer returned by the glue call is turned into a typed wrapper by
    // Helpers.GetObject with both flags true; the exception check only runs after that wrapper
    // exists.
    OdTvCDATree ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCDATree>(TV_Visualize_GlobalsPINVOKE.OdTvCDATreeStorage_getTree(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTreeName() {
    // A pending exception takes precedence over the returned name.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATreeStorage_getTreeName(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
