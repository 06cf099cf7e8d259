/*
 * Wraps a native select value that holds one of several tolerance or dimension kinds and lets
 * managed code test and set which kind it holds. Every is/set pair passes the stored native handle
 * to a matching function in DOMAINMODEL_GlobalsPINVOKE. After each native call it checks
 * SWIGPendingException and rethrows any error recorded by the native side. Ownership of the native
 * object is fixed at construction and decides whether Dispose deletes it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// The base class is handed an upcast pointer, so its inherited members work on the same native
  /// object seen as a generic select.
  /// </summary>
  public class Domainmodel_DirectedOrOrientedGeometricToleranceSelect :  QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Handle to the native object as this exact type. HandleRef keeps this wrapper reachable until
    /// a native call using it returns. Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    private Object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_DirectedOrOrientedGeometricToleranceSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_DirectedOrOrientedGeometricToleranceSelect obj) {
      // A null wrapper maps to a zero handle, so native functions receive a null pointer instead
      // of the call failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock so two threads disposing at once cannot both reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object was already released, so a repeated Dispose skips the
        // native delete and only forwards to the base.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a later Dispose cannot delete
            // the same native object a second time.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectedOrOrientedGeometricToleranceSelect(swigCPtr);
          }
          // The handle is cleared even for non-owned objects, so this wrapper stops referring to
          // native memory it never freed.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    #line hidden
    /// <summary>
    /// The native side builds a new typed select from the pointer of the given generic select.
    /// Passing true makes this wrapper the owner that deletes it on Dispose. If the native
    /// constructor records an error, the constructor throws.
    /// </summary>
    public Domainmodel_DirectedOrOrientedGeometricToleranceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectedOrOrientedGeometricToleranceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Returns the native answer to whether the select currently holds this kind. The pending-error
    /// check runs before the return, so a native failure surfaces as an exception instead of a
    /// plain false.
    /// </summary>
    public bool isDimensionalLocation() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isDimensionalLocation(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The value goes through getCPtr, so a null argument reaches the native setter as a null
    /// pointer. Any native error is thrown right after the call.
    /// </summary>
    public void setDimensionalLocation(Domainmodel_DimensionalLocation valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setDimensionalLocation(swigCPtr, Domainmodel_DimensionalLocation.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same test pattern as isDimensionalLocation, here for the dimensional size kind.
    /// </summary>
    public bool isDimensionalSize() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isDimensionalSize(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores a dimensional size in the select through the same null-to-zero handle conversion.
    /// </summary>
    public void setDimensionalSize(Domainmodel_DimensionalSize valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setDimensionalSize(swigCPtr, Domainmodel_DimensionalSize.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isLineProfileTolerance() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isLineProfileTolerance(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each setter keeps one order: the native call first, then the pending-error check, so a
    /// failed set always throws before the method returns.
    /// </summary>
    public void setLineProfileTolerance(Domainmodel_LineProfileTolerance valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setLineProfileTolerance(swigCPtr, Domainmodel_LineProfileTolerance.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isParallelismTolerance() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isParallelismTolerance(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setParallelismTolerance(Domainmodel_ParallelismTolerance valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setParallelismTolerance(swigCPtr, Domainmodel_ParallelismTolerance.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests for the perpendicularity kind and throws on any pending native error.
    /// </summary>
    public bool isPerpendicularityTolerance() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isPerpendicularityTolerance(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPerpendicularityTolerance(Domainmodel_PerpendicularityTolerance valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setPerpendicularityTolerance(swigCPtr, Domainmodel_PerpendicularityTolerance.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPositionTolerance() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isPositionTolerance(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores a position tolerance. The error check after the call turns a native failure into a
    /// managed exception.
    /// </summary>
    public void setPositionTolerance(Domainmodel_PositionTolerance valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setPositionTolerance(swigCPtr, Domainmodel_PositionTolerance.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isStraightnessTolerance() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isStraightnessTolerance(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setStraightnessTolerance(Domainmodel_StraightnessTolerance valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setStraightnessTolerance(swigCPtr, Domainmodel_StraightnessTolerance.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Tests for the symmetry kind in the same way as the other is-methods.
    /// </summary>
    public bool isSymmetryTolerance() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_isSymmetryTolerance(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The last setter follows the same pattern for the symmetry tolerance kind.
    /// </summary>
    public void setSymmetryTolerance(Domainmodel_SymmetryTolerance valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedOrOrientedGeometricToleranceSelect_setSymmetryTolerance(swigCPtr, Domainmodel_SymmetryTolerance.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
