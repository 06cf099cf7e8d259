/*
 * Gives managed code a wrapper over a native select that holds one of two alternatives, with a
 * query and a setter for each. The pointer handed to the constructor is kept here and, after a
 * native upcast, in the base class. Each call goes through the interop class and then raises any
 * exception the native side left pending. Dispose frees the native object only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step
{
namespace DOMAINMODEL
{

public class Domainmodel_ShapeFeatureDefinitionOrElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
	/// <summary>
	/// Dispose sets this to zero, so any native call made after disposal receives a zero handle.
	/// </summary>
	private HandleRef swigCPtr;
	private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
	public Domainmodel_ShapeFeatureDefinitionOrElementSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionOrElementSelect obj) {
      // Reference comparison bypasses any overloaded equality, and null yields a zero handle.
      if (Object.ReferenceEquals(obj, null))
         return new HandleRef(null, IntPtr.Zero);
      return obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, so only the base cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionOrElementSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The select argument is turned into a handle and a new native object is built from it; true
  /// hands ownership of that object to this wrapper.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionOrElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionOrElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinition() {
    // The result is read before the pending check, and it is discarded if an exception is thrown.
    bool r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementSelect_isShapeFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public void setShapeFeatureDefinition(Domainmodel_ShapeFeatureDefinition valueToSet) {
    // A null value is sent as a zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementSelect_setShapeFeatureDefinition(swigCPtr, Domainmodel_ShapeFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShapeFeatureDefinitionElement() {
    bool r = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementSelect_isShapeFeatureDefinitionElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public void setShapeFeatureDefinitionElement(Domainmodel_ShapeFeatureDefinitionElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionOrElementSelect_setShapeFeatureDefinitionElement(swigCPtr, Domainmodel_ShapeFeatureDefinitionElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
