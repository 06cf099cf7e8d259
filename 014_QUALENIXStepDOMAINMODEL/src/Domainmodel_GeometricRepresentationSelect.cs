/*
 * Wraps a native select value whose two alternatives, an edge-based topological representation
 * with length constraint and a geometric representation, are queried and assigned through P/Invoke
 * calls on the held native pointer. The constructor taking a select creates a new native object
 * that this wrapper owns. After each native call, any exception recorded on the native side is
 * rethrown in .NET. Dispose deletes the native object only if owned, then clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_GeometricRepresentationSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricRepresentationSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer, while this field keeps the original pointer for
    // this class's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricRepresentationSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
     lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated Dispose never deletes twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricRepresentationSelect(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the native deletion.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Passing true makes this wrapper own the new native object and delete it on Dispose.
    /// </summary>
    public Domainmodel_GeometricRepresentationSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricRepresentationSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
    /// <summary>
    /// The answer comes from the native select; a pending native error is thrown instead of
    /// returned.
    /// </summary>
    public bool isEdgeBasedTopologicalRepresentationWithLengthConstraint() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationSelect_isEdgeBasedTopologicalRepresentationWithLengthConstraint(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null argument reaches native code as a zero pointer through getCPtr.
    /// </summary>
    public void setEdgeBasedTopologicalRepresentationWithLengthConstraint(Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationSelect_setEdgeBasedTopologicalRepresentationWithLengthConstraint(swigCPtr, Domainmodel_EdgeBasedTopologicalRepresentationWithLengthConstraint.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isGeometricRepresentation() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationSelect_isGeometricRepresentation(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setGeometricRepresentation(Domainmodel_GeometricRepresentation valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationSelect_setGeometricRepresentation(swigCPtr, Domainmodel_GeometricRepresentation.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
