/*
 * Wraps a native select value that can hold a contact feature definition, an occurrence contact
 * feature or a shape feature definition element, with one test and one setter for each. Every
 * method makes a single call through DOMAINMODEL_GlobalsPINVOKE and then checks the
 * pending-exception slot, rethrowing anything the native side left there as a managed exception.
 * The native pointer is held twice: the base wrapper gets the upcast pointer, and swigCPtr keeps
 * the unconverted one for this type's own calls. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PartContactFeatureDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Raw pointer to the native select, kept in a HandleRef so this wrapper stays reachable while a
  /// native call is using it; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while swigCPtr stores the
  /// unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartContactFeatureDefinitionSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartContactFeatureDefinitionSelect obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance stops two concurrent disposals from both reaching the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose skips the delete; a
          // non-owning wrapper only drops its handle.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartContactFeatureDefinitionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed every time, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The conversion from a general select happens in native code, and the new object is owned by
  /// this wrapper (true), so Dispose will delete it.
  /// </summary>
  public Domainmodel_PartContactFeatureDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartContactFeatureDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native errors are held in a pending slot rather than crossing the boundary; this check
    // raises them before the constructor returns.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isContactFeatureDefinition() {
    // Asks the native object which alternative it currently holds; the answer comes directly from
    // native code.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_isContactFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactFeatureDefinition(Domainmodel_ContactFeatureDefinition valueToSet) {
    // Only the value's native handle is passed, followed by the same pending-exception check as
    // every other call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_setContactFeatureDefinition(swigCPtr, Domainmodel_ContactFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceContactFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_isOccurrenceContactFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceContactFeature(Domainmodel_OccurrenceContactFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_setOccurrenceContactFeature(swigCPtr, Domainmodel_OccurrenceContactFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinitionElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_isShapeFeatureDefinitionElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeFeatureDefinitionElement(Domainmodel_ShapeFeatureDefinitionElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureDefinitionSelect_setShapeFeatureDefinitionElement(swigCPtr, Domainmodel_ShapeFeatureDefinitionElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
