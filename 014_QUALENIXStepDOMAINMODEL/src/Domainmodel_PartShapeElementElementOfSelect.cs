/*
 * Wraps a native select value that holds a part shape element, a part view or a product
 * configuration, with a test-and-assign pair per kind that forwards to the native object. Each
 * native call is followed by a pending-exception check that rethrows native errors as managed
 * ones. Lifetime handling matches the other select wrappers: an owned native object is deleted
 * once under a lock, then the base disposes its own pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_PartShapeElementElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// This class's own native pointer, kept apart from the upcast one given to the base; it becomes
  /// a zero handle after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartShapeElementElementOfSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartShapeElementElementOfSelect obj) {
    // Null yields a zero handle, so callers may pass a null wrapper without a check.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Called by the garbage collector on objects that are no longer referenced.
  /// before they are reclaimed. 
  /// </summary>
  /// <param name="disposing">If true, called by Dispose, otherwise called by Finalizer.</param>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose cannot delete the same native object
          // again.
          swigCMemOwn = false;
          @DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartShapeElementElementOfSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Creates a new owned native select from select's pointer; the object behind select stays with its
/// own wrapper and is not deleted by this one.
/// </summary>
public  Domainmodel_PartShapeElementElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select): this(@DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartShapeElementElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isPartShapeElement()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_isPartShapeElement(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setPartShapeElement(Domainmodel_PartShapeElement valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_setPartShapeElement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PartShapeElement.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native select currently holds a part view; there is no managed state, so
  /// this reflects the latest set call on any wrapper sharing the same native object.
  /// </summary>
  public  bool isPartView()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_isPartView(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setPartView(Domainmodel_PartView valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_setPartView(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PartView.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isProductConfiguration()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_isProductConfiguration(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native errors from this assignment are not returned; they surface only through the pending
  /// check that follows.
  /// </summary>
  public  void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementElementOfSelect_setProductConfiguration(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
