/*
 * Wraps a native select value that can hold an occurrence shape element, a part shape element or a
 * shape feature definition, with one query and one setter per alternative. Each call passes the
 * stored native pointer into DOMAINMODEL_GlobalsPINVOKE. It then rethrows any exception the native
 * side left pending, so errors surface right after the call that caused them. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_OccurrenceShapeElementDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this derived type. The base class gets a separately upcast pointer, so the
  /// two values may differ.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceShapeElementDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // while a native call is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceShapeElementDefinitionSelect obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null to native functions without
    // checking first.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceShapeElementDefinitionSelect(swigCPtr);
        }
        // Zeroing the handle makes later calls skip native cleanup, but base.Dispose still runs on
        // every call.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native wrapper around the given select and owns it (true), so Dispose will delete
  /// it. The pending check reports any native failure during construction.
  /// </summary>
  public Domainmodel_OccurrenceShapeElementDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceShapeElementDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native select whether it currently holds an occurrence shape element. The other is*
  /// methods follow the same pattern for their own alternative.
  /// </summary>
  public bool isOccurrenceShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_isOccurrenceShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given entity as the select's value. A null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public void setOccurrenceShapeElement(Domainmodel_OccurrenceShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_setOccurrenceShapeElement(swigCPtr, Domainmodel_OccurrenceShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_isPartShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartShapeElement(Domainmodel_PartShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_setPartShapeElement(swigCPtr, Domainmodel_PartShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_isShapeFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeFeatureDefinition(Domainmodel_ShapeFeatureDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceShapeElementDefinitionSelect_setShapeFeatureDefinition(swigCPtr, Domainmodel_ShapeFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
