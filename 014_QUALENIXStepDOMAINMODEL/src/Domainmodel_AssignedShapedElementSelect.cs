/*
 * Wraps a native select value with seven choices: an assembly view relationship, a breakdown
 * element view, an individual part view, an occurrence, a part view, a shape element or a shape
 * element relationship. For each choice there is a type test and a setter, and each calls its own
 * DOMAINMODEL_GlobalsPINVOKE function with swigCPtr. The pending-exception check after every call
 * turns native failures into managed exceptions before a result is used. Three choices share names
 * with Domainmodel_AssignedShapePropertySelect but use this class's native functions. Instances
 * come from a raw pointer plus ownership flag, or from an OdDAI_Select copied into a new owned
 * native object. Dispose deletes that object only when it is owned.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_AssignedShapedElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Pointer typed for this select; the base holds the upcast address, so this field is what the
    /// native calls below receive.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_AssignedShapedElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssignedShapedElementSelect obj) {
      // A null argument becomes a handle around IntPtr.Zero instead of dereferencing obj.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    private global::System.Object locker = new global::System.Object();
    
    protected override void Dispose(bool disposing) {
      // Disposal is done under a lock on the instance, so the handle check and the ownership check
      // happen as one step.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only an owning wrapper deletes: for example, one built with cMemoryOwn=false skips the
          // delete, but its handle is still zeroed below.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssignedShapedElementSelect(swigCPtr);
          }
          // After this, every native call made through swigCPtr passes a zero pointer, and a
          // repeated Dispose skips straight to the base.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base cleanup runs on every Dispose, including one where the handle was already zero.
        base.Dispose(disposing);
      }
    }

  public
	 Domainmodel_AssignedShapedElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssignedShapedElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // Any error recorded during native construction is thrown here, before the caller receives
      // the wrapper.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isAssemblyViewRelationship() {
      // The native test result is held until the pending-exception check confirms the call
      // succeeded.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isAssemblyViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setAssemblyViewRelationship(Domainmodel_AssemblyViewRelationship valueToSet) {
      // The argument is converted with its own getCPtr, then stored as the chosen value.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setAssemblyViewRelationship(swigCPtr, Domainmodel_AssemblyViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isBreakdownElementView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isBreakdownElementView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
      // Selects a breakdown element view; any native failure is rethrown immediately after the
      // call.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isIndividualPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isIndividualPartView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
      // Stores an individual part view through this select's own native setter.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isOccurrence() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isOccurrence(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setOccurrence(Domainmodel_Occurrence valueToSet) {
      // Sets the value to an occurrence; as with every setter here, the error check comes right
      // after the native call.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isPartView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setPartView(Domainmodel_PartView valueToSet) {
      // Goes through the shaped-element entry point, not the one of the same name on the
      // shape-property select.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isShapeElement() {
      // Reports whether the current choice is a shape element, and throws instead of returning if
      // a native error is pending.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isShapeElement(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setShapeElement(Domainmodel_ShapeElement valueToSet) {
      // Replaces the selection with a shape element.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setShapeElement(swigCPtr, Domainmodel_ShapeElement.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isShapeElementRelationship() {
      // Same pattern as the other tests: the native boolean is returned only when no exception is
      // pending.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_isShapeElementRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setShapeElementRelationship(Domainmodel_ShapeElementRelationship valueToSet) {
      // Last choice; the converted handle is passed with swigCPtr, and a pending error is thrown
      // before the setter returns.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedShapedElementSelect_setShapeElementRelationship(swigCPtr, Domainmodel_ShapeElementRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
