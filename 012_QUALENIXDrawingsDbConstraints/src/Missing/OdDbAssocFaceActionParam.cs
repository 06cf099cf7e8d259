// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes. Its subclass OdDbAssocTrimmingBodyActionParam calls the action-param and
// database-object members (appendToOwner, decomposeForSave, auditAssociativeData, the drawable
// casts), so it sits under OdDbAssocActionParam like its sibling OdDbAssocEdgeActionParam.
namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Wraps a native face action parameter through two handles: the base class holds the upcast
/// pointer for the inherited OdDbAssocActionParam members, and this class keeps the original
/// pointer for the face-specific glue calls below.
/// </summary>
public class OdDbAssocFaceActionParam : OdDbAssocActionParam {
  /// <summary>
  /// This field is private, so it does not clash with the base class's own handle; both refer to
  /// the same native object through different views.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocFaceActionParam(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocFaceActionParam obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's own native entry point first, then hands off to the base release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag before base.Dispose means the base finds it false and only
          // zeroes its handle, so the object is deleted once, through the face-specific delete.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocFaceActionParam(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called inside the lock and after this class's handle is zeroed, so the base's handle is
      // reset in the same release.
      base.Dispose(disposing);
    }
  }

  public virtual int getFaceRef(OdArray_OdDbFaceRef_OdObjectsAllocator arg0) {
    // The caller's array goes by handle, and a null array reaches the native side as a zero
    // pointer; the int result is returned unchanged once the pending-exception check passes.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_getFaceRef(swigCPtr, OdArray_OdDbFaceRef_OdObjectsAllocator.getCPtr(arg0));
    // Native errors are recorded by the glue class, and this check rethrows a recorded error as a
    // managed exception instead of returning ret.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four setFaceRef overloads each call a separate native entry point, dropping trailing
  /// arguments from the right; values for the omitted arguments come from the native side, not from
  /// this code.
  /// </summary>
  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0, bool arg1, bool arg2, int arg3) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0), arg1, arg2, arg3);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0, bool arg1, bool arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0), arg1, arg2);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0, bool arg1) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_2(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0), arg1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int setFaceRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceRef__SWIG_3(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFaceRef.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The surface goes by handle, so a null OdGeSurface reaches the native call as a zero pointer;
  /// the int result is passed through.
  /// </summary>
  public virtual int setFaceSubentityGeometry(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocFaceActionParam_setFaceSubentityGeometry(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
