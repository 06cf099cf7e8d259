/*
 * Wraps a native select value whose choices are a part view, a part view relationship, a shape
 * element, a shape element relationship or a view occurrence relationship. Each choice has a type
 * test and a setter, and each forwards to its own DOMAINMODEL_GlobalsPINVOKE function through
 * swigCPtr. After every native call, the code rethrows any error parked in SWIGPendingException,
 * so failures appear at the caller. Construction either adopts a raw pointer with an ownership
 * flag or creates a new owned native object from an OdDAI_Select. Dispose releases the native
 * object only when owned, and then always hands over to the base wrapper.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_AssignedShapePropertySelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Keeps the pointer in this class's own type; the base wrapper holds the upcast form used for
    /// OdDAI_SelectWrapper operations.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_AssignedShapePropertySelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssignedShapePropertySelect obj) {
      // Returns a zero-pointer handle for a null wrapper, so native functions taking this type
      // receive null rather than the caller crashing.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    private global::System.Object locker = new global::System.Object();
    
    protected override void Dispose(bool disposing) {
      // Serialises disposal on the instance so ownership is checked and cleared by one thread at a
      // time.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is dropped before the delete, so even if disposal is reached again, the
            // delete branch does not repeat.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssignedShapePropertySelect(swigCPtr);
          }
          // Resetting to Zero makes the outer check false on any later Dispose, leaving only
          // base.Dispose to run.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not anything was deleted here, so the base class can release the state
        // it holds.
        base.Dispose(disposing);
      }
    }

  public
	 Domainmodel_AssignedShapePropertySelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssignedShapePropertySelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // Native constructor errors are parked rather than thrown; this raises any pending one
      // before the object is used.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_isPartView(swigCPtr);
      // Checked before returning so a failed native test is not reported as false.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setPartView(Domainmodel_PartView valueToSet) {
      // Stores a part view as the chosen value through this select's own native setter.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isPartViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_isPartViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setPartViewRelationship(Domainmodel_PartViewRelationship valueToSet) {
      // Replaces the selection with a part view relationship; an error from the native side is
      // thrown right after the call.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_setPartViewRelationship(swigCPtr, Domainmodel_PartViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isShapeElement() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_isShapeElement(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setShapeElement(Domainmodel_ShapeElement valueToSet) {
      // Uses this select's ShapeElement setter, which is a different native entry from the one
      // with the same name on the shaped-element select.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_setShapeElement(swigCPtr, Domainmodel_ShapeElement.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isShapeElementRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_isShapeElementRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setShapeElementRelationship(Domainmodel_ShapeElementRelationship valueToSet) {
      // Any pending native error is thrown before the setter returns.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_setShapeElementRelationship(swigCPtr, Domainmodel_ShapeElementRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isViewOccurrenceRelationship() {
      // True only when the native value currently holds a view occurrence relationship, as
      // reported by the native test.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_isViewOccurrenceRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setViewOccurrenceRelationship(Domainmodel_ViewOccurrenceRelationship valueToSet) {
      // Last of the five choices; the pending-exception check follows, as it does after every
      // other setter.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapePropertySelect_setViewOccurrenceRelationship(swigCPtr, Domainmodel_ViewOccurrenceRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
