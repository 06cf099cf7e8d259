// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// Wraps a native tree node as an OdRxModelTreeBaseNode, giving the base the pointer converted by
/// OdTvCDATreeNode_SWIGUpcast and keeping the raw one for its own TV_Visualize_GlobalsPINVOKE
/// calls. It reads the node's name, its children and its entity ids, and each call checks
/// SWIGPendingException afterwards, so native failures are rethrown before a result is returned.
/// Dispose releases this pointer, then lets the base release the upcast one.
/// </summary>
public class OdTvCDATreeNode : global::QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNode {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCDATreeNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCDATreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvCDATreeNode obj) {
    // Null becomes a zero handle that native calls receive as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // A second Dispose finds a zero handle and skips the delete; swigCMemOwn, inherited from the
    // base, is cleared first so the delete runs once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCDATreeNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even if this pointer was already cleared, so the base still handles its own copy.
      base.Dispose(disposing);
    }
  }

  public virtual global::QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNodePtrArray getChildren() {
    // The array wrapper is built with ownership true, so the caller becomes responsible for
    // disposing it; if an exception is pending, the wrapper already built is dropped without being
    // returned.
    var ret = new global::QUALENIX.Kernel.RxCommonDataAccess.OdRxModelTreeBaseNodePtrArray(TV_Visualize_GlobalsPINVOKE.OdTvCDATreeNode_getChildren(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getNodeName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCDATreeNode_getNodeName(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvEntityIdsArray getTvEntitiesIds() {
    // Same pattern as getChildren: the ids array is returned as an owning wrapper the caller
    // should dispose.
    OdTvEntityIdsArray ret = new OdTvEntityIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvCDATreeNode_getTvEntitiesIds(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
