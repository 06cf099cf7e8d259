// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Managed handle for a native file link node, with the same construction, unwrapping and disposal
/// scheme as the element wrapper: every member forwards swigCPtr to a TG_Db_GlobalsPINVOKE function
/// and rethrows any pending exception. It derives from OdRxObject directly, so it is not an
/// OdDgLinkNode on the managed side, even though isEqual accepts one.
/// </summary>
public class OdDgFileLinkNode : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native node; the base gets the pointer as
  /// converted by OdDgFileLinkNode_SWIGUpcast.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgFileLinkNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to an IntPtr.Zero handle instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgFileLinkNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native node only when this wrapper owns it and the handle is still set. The flag
  /// is cleared first and the handle zeroed after, so a second call goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgFileLinkNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The string comes back through the glue's string marshalling, and each call reads the native
  /// value afresh; nothing is cached.
  /// </summary>
  public virtual string getFileName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_getFileName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFullPath() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_getFullPath(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_getName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getRelativeFileLinkFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_getRelativeFileLinkFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getValidFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_getValidFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares against any OdDgLinkNode wrapper; a null argument is sent as a zero pointer, and the
  /// result is the native bool unchanged.
  /// </summary>
  public virtual bool isEqual(OdDgLinkNode arg0) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter calls one glue function with the string as given, and the wrapper derives nothing;
  /// on this side, for example, setFullPath does not touch the file name.
  /// </summary>
  public virtual void setFileName(string arg0) {
    TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_setFileName(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setFullPath(string arg0) {
    TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_setFullPath(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setName(string arg0) {
    TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_setName(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The region type enum crosses as its int value with no check here.
  /// </summary>
  public virtual void setRegionType(OdDgRegionLinkNode_OdDgRegionLinkNodeType arg0) {
    TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_setRegionType(swigCPtr, (int)arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag setters pair with getRelativeFileLinkFlag and getValidFlag, whose reads always go
  /// back to the native node.
  /// </summary>
  public virtual void setRelativeFileLinkFlag(bool arg0) {
    TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_setRelativeFileLinkFlag(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setValidFlag(bool arg0) {
    TG_Db_GlobalsPINVOKE.OdDgFileLinkNode_setValidFlag(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
