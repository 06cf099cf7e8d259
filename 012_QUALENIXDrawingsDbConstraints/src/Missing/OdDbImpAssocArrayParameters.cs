// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Wraps a native implementation of associative array parameters: fetching items, filing in DWG and
/// DXF form, loading from an OdDbAssocArrayParameters and item positions. Every member passes
/// handles to a glue entry point, then rethrows any native error recorded during the call.
/// </summary>
public class OdDbImpAssocArrayParameters : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True makes release delete the native implementation object; false leaves it in place and only
  /// drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocArrayParameters(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef keeps this wrapper from being collected while one of the glue calls below is
    // using the pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocArrayParameters obj) {
    // Returns a zero-pointer handle for null, which the native side receives as a null argument.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbImpAssocArrayParameters() {
    // The finalizer takes the same release path, since Dispose(bool) never reads disposing.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already released, so repeat calls do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared just above, so this delete can run only once for this wrapper.
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocArrayParameters(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// items goes by handle (null becomes a zero pointer) and bDoCopy is passed unchanged; the native
  /// int result comes back cast to OdResult.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items, bool bDoCopy) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_getItems__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload without bDoCopy maps to a separate native entry point, so the value used for the
  /// missing flag is chosen on the native side.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_getItems__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pItem is passed by ref, so the glue call may assign the caller's variable; the locator goes by
  /// handle.
  /// </summary>
  protected virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult GetItemByLocator(OdDbItemLocator locator, ref OdDbAssocArrayItem pItem) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_GetItemByLocator(swigCPtr, OdDbItemLocator.getCPtr(locator), ref pItem);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d CalculateDefaultMatrix(OdDbItemLocator arg0) {
    // The locator goes by handle, so a null locator reaches the native call as a zero pointer.
    global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_CalculateDefaultMatrix(swigCPtr, OdDbItemLocator.getCPtr(arg0));
    // A non-owning wrapper, so disposing the returned matrix never deletes native memory; a zero
    // pointer gives null.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns OdResult, but dxfInFields below returns a raw int, so callers must check the two
  /// results differently.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value, so a failure while writing shows up only as the rethrown pending exception.
  /// </summary>
  public virtual void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// format and version are enums sent as their int values; pAssocArrayParam goes by handle, and
  /// null becomes a zero pointer.
  /// </summary>
  public virtual void composeForLoad(OdDbAssocArrayParameters pAssocArrayParam, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_composeForLoad(swigCPtr, OdDbAssocArrayParameters.getCPtr(pAssocArrayParam), (int)format, (int)version);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike dwgInFields, the native result is returned as a plain int with no cast to OdResult.
  /// </summary>
  public virtual int dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler arg0) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The locator, point and matrix all go by handle, in that order, and the native int result is
  /// returned as it is.
  /// </summary>
  public virtual int getItemPosition(OdDbItemLocator arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg2) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayParameters_getItemPosition(swigCPtr, OdDbItemLocator.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg2));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
