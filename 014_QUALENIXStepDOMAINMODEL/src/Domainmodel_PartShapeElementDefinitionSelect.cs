/*
 * Wraps a native select value that holds one of seven kinds of shape-related entity, giving each
 * kind a test-and-assign pair that forwards to the native object through the stored handle. After
 * every native call the pending-exception flag is checked, so an error raised on the native side
 * surfaces as a managed exception from the same method. An instance built from an OdDAI_Select
 * owns its native object; Dispose deletes that object at most once, zeroes the handle and then
 * lets the base class dispose its own pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_PartShapeElementDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to the native object as this class's own type; the base class receives a separately
  /// upcast pointer, so the two may differ. Tying the HandleRef to this instance keeps the wrapper
  /// reachable while a native call that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposing this wrapper deletes
  /// the native object, so pass true only when this wrapper should be its sole owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartShapeElementDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartShapeElementDefinitionSelect obj) {
    // A null wrapper maps to a zero handle rather than throwing, so a null argument reaches the
    // native call as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Called by the garbage collector on objects that are no longer referenced.
  /// before they are reclaimed. 
  /// </summary>
  /// <param name="disposing">If true, called by Dispose, otherwise called by Finalizer.</param>
  protected override void Dispose(bool disposing) {
    // The check and the reset run under one lock, so two concurrent Dispose calls cannot both see
    // ownership and delete the native object twice.
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose finds false here
          // and skips the delete; a pointer adopted with cMemoryOwn false is never deleted.
          swigCMemOwn = false;
          @DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartShapeElementDefinitionSelect(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later Dispose
        // calls skip this whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, including repeats after the handle was zeroed, so the base class sees
      // each Dispose.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Builds a new native select from the given select's pointer and takes ownership of it (cMemoryOwn
/// is true), so disposing this wrapper deletes the new native object but not the one behind select.
/// </summary>
public  Domainmodel_PartShapeElementDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select): this(@DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartShapeElementDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // A native failure is left in the pending-exception slot rather than thrown; it is rethrown
    // here, after this(...) has already stored the pointer.
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes only from the native select; the pending check runs before returning so a
  /// native error is thrown instead of a meaningless false.
  /// </summary>
  public  bool isOccurrenceShapeElement()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isOccurrenceShapeElement(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper keeps no managed copy of valueToSet, so the matching is-method afterwards reads
  /// the state back from the native side.
  /// </summary>
  public  void setOccurrenceShapeElement(Domainmodel_OccurrenceShapeElement valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setOccurrenceShapeElement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_OccurrenceShapeElement.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isPartShapeElement()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isPartShapeElement(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setPartShapeElement(Domainmodel_PartShapeElement valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setPartShapeElement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PartShapeElement.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isPartShapeElementRelationship()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isPartShapeElementRelationship(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setPartShapeElementRelationship(Domainmodel_PartShapeElementRelationship valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setPartShapeElementRelationship(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_PartShapeElementRelationship.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isShapeFeatureDefinition()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isShapeFeatureDefinition(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setShapeFeatureDefinition(Domainmodel_ShapeFeatureDefinition valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setShapeFeatureDefinition(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinition.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isShapeFeatureDefinitionElement()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isShapeFeatureDefinitionElement(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setShapeFeatureDefinitionElement(Domainmodel_ShapeFeatureDefinitionElement valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setShapeFeatureDefinitionElement(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinitionElement.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isShapeFeatureDefinitionElementRelationship()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isShapeFeatureDefinitionElementRelationship(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setShapeFeatureDefinitionElementRelationship(Domainmodel_ShapeFeatureDefinitionElementRelationship valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setShapeFeatureDefinitionElementRelationship(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinitionElementRelationship.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isShapeFeatureDefinitionRelationship()  {
    bool ret = @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_isShapeFeatureDefinitionRelationship(swigCPtr);
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters it returns nothing, so a value rejected on the native side shows up
  /// only as the exception thrown here.
  /// </summary>
  public  void setShapeFeatureDefinitionRelationship(Domainmodel_ShapeFeatureDefinitionRelationship valueToSet)  {
    @DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartShapeElementDefinitionSelect_setShapeFeatureDefinitionRelationship(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ShapeFeatureDefinitionRelationship.getCPtr(valueToSet));
    if (@DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw @DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
