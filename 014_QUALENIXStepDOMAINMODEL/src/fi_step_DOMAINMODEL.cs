/*
 * Wraps two native select objects, each holding one value chosen from a fixed set of alternative
 * entity types, behind managed classes that call native functions through
 * DOMAINMODEL_GlobalsPINVOKE. Each wrapper owns a HandleRef to its native object and passes the
 * same pointer, through a separate upcast, to the OdDAI_SelectWrapper base. Every native call is
 * followed by a check of SWIGPendingException, so a native failure surfaces as a managed exception
 * at the call site. The per-alternative is/set pairs share the same native object, so a value
 * stored by one setter is what the following is-queries are asked about.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System.Runtime.InteropServices;

  /// <summary>
  /// Select over two relationship alternatives; the base class receives the upcast pointer and the
  /// ownership flag, while this class keeps the raw pointer for its own native calls.
  /// </summary>
  public class Domainmodel_PartFeatureFitRelationshipDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Raw native pointer for this class's calls; it is reset to zero on dispose and is never
    /// reassigned otherwise.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Takes an existing native pointer; with cMemoryOwn true the wrapper deletes that native
    /// object on dispose, and with false it only drops its reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_PartFeatureFitRelationshipDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationshipDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef ties the pointer to this wrapper so the wrapper is not collected while a native
      // call that uses the handle is still running.
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_PartFeatureFitRelationshipDefinitionSelect obj) {
      // A null wrapper maps to a zero handle, so callers can pass null through to the native side
      // without a null check of their own.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so two concurrent disposes cannot both reach the native
    /// delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before the delete, so a repeated Dispose skips the delete even if
          // it runs again on the same instance.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deletes only objects this wrapper created or was given ownership of; borrowed
            // pointers are left to their owner.
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartFeatureFitRelationshipDefinitionSelect(swigCPtr);
          }
          // Zeroing the handle makes later Dispose calls skip this block entirely, and getCPtr
          // then returns a zero handle.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base class releases its own upcast pointer state; this runs whether or not the
        // handle was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Builds a new native select from an existing OdDAI_Select and takes ownership of it, so
    /// Dispose will delete it.
    /// </summary>
    public Domainmodel_PartFeatureFitRelationshipDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartFeatureFitRelationshipDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // The native constructor reports errors through the pending-exception slot rather than a
      // return value; checking right away stops a failed construction from being used further.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native answer for the element-relationship alternative; a pending native
    /// exception replaces the return value.
    /// </summary>
    public bool isShapeFeatureDefinitionElementRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationshipDefinitionSelect_isShapeFeatureDefinitionElementRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the argument's handle, so a null argument reaches the native setter as a zero
    /// pointer.
    /// </summary>
    public void setShapeFeatureDefinitionElementRelationship(Domainmodel_ShapeFeatureDefinitionElementRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationshipDefinitionSelect_setShapeFeatureDefinitionElementRelationship(swigCPtr, Domainmodel_ShapeFeatureDefinitionElementRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same query pattern as the element-relationship check, for the fit-relationship alternative.
    /// </summary>
    public bool isShapeFeatureDefinitionFitRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationshipDefinitionSelect_isShapeFeatureDefinitionFitRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the fit-relationship value in the same native select that the is-queries read.
    /// </summary>
    public void setShapeFeatureDefinitionFitRelationship(Domainmodel_ShapeFeatureDefinitionFitRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartFeatureFitRelationshipDefinitionSelect_setShapeFeatureDefinitionFitRelationship(swigCPtr, Domainmodel_ShapeFeatureDefinitionFitRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Select over seven part-information alternatives, with the same pointer, ownership and dispose
  /// handling as the fit-relationship select above.
  /// </summary>
  public class Domainmodel_PartInformationSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Accepts a raw pointer and an ownership flag; the upcast result, not cPtr itself, goes to the
    /// base class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_PartInformationSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_PartInformationSelect obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same order as the other Dispose: clear ownership, delete if owned, zero the handle, then
    /// call the base, all under the instance lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartInformationSelect(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates and owns a new native part-information select built from the given OdDAI_Select's
    /// handle.
    /// </summary>
    public Domainmodel_PartInformationSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartInformationSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each is-method below calls one native query and rethrows any pending native exception before
    /// returning the result.
    /// </summary>
    public bool isAssemblyViewRelationship() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isAssemblyViewRelationship(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each set-method below converts its argument with that type's getCPtr and then checks for a
    /// pending native exception.
    /// </summary>
    public void setAssemblyViewRelationship(Domainmodel_AssemblyViewRelationship valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setAssemblyViewRelationship(swigCPtr, Domainmodel_AssemblyViewRelationship.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isBreakdownElementView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isBreakdownElementView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A failed native store throws here instead of returning, so code after the call can assume
    /// the value was accepted.
    /// </summary>
    public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isIndividualPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isIndividualPartView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Query for the occurrence alternative of the same native select.
    /// </summary>
    public bool isOccurrence() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isOccurrence(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setOccurrence(Domainmodel_Occurrence valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Query for the part-view alternative; like the others it reads the current native value.
    /// </summary>
    public bool isPartView() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isPartView(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPartView(Domainmodel_PartView valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Query for the product-configuration alternative.
    /// </summary>
    public bool isProductConfiguration() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isProductConfiguration(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Query for the shape-feature-definition alternative.
    /// </summary>
    public bool isShapeFeatureDefinition() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_isShapeFeatureDefinition(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Last setter; a null argument is passed on as a zero handle, as in the other setters.
    /// </summary>
    public void setShapeFeatureDefinition(Domainmodel_ShapeFeatureDefinition valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartInformationSelect_setShapeFeatureDefinition(swigCPtr, Domainmodel_ShapeFeatureDefinition.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
