/*
 * Wraps a native select value that can hold an advanced face, connected face set, edge curve, edge
 * loop or vertex point, and offers a check and a setter for each kind. Each check and setter
 * passes the stored handle to DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the native
 * side left pending. The handle is set in the constructor, read by getCPtr and cleared by Dispose,
 * which frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Select item wrapper
/// </summary>
public class Domainmodel_Nominal3dIntegralFeatureGeometrySelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer of this select type, kept apart from the upcast pointer given to the base
  /// class; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// For internal use only.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Nominal3dIntegralFeatureGeometrySelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the upcast pointer while this field keeps the original one, so the calls below
    // use the pointer of this exact type.
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// For internal use only.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static HandleRef getCPtr(Domainmodel_Nominal3dIntegralFeatureGeometrySelect obj) {
    // A null wrapper maps to a zero handle, so setters can pass a null value down as a null native
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never bound, so a second Dispose
      // skips the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later call can free the same native
          // object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Nominal3dIntegralFeatureGeometrySelect(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so this wrapper stops pointing
        // at native memory it no longer manages.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own state under the same lock, after this class has dropped its
      // pointer.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// selecttype wrapper constructor
/// </summary>
public Domainmodel_Nominal3dIntegralFeatureGeometrySelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Nominal3dIntegralFeatureGeometrySelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
  // The native constructor reports failure through a pending exception rather than a return value,
  // so it is checked before the object is used.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}


/// <summary>
/// type checking function
/// </summary>
	public bool isAdvancedFace() {
		 bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_isAdvancedFace(swigCPtr);
		// The check must follow the native call at once; otherwise the error would stay pending
		// and surface at some unrelated later call.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

/// <summary>
/// setup (and alter) type
/// </summary>
	public void setAdvancedFace(QUALENIX.Step.DOMAINMODEL.Domainmodel_AdvancedFace valueToSet) {
		// Setting a new kind replaces whichever kind the select held before, as the native setter
		// does for each of the five kinds.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_setAdvancedFace(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_AdvancedFace.getCPtr(valueToSet));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

/// <summary>
/// type checking function
/// </summary>
	public bool isConnectedFaceSet() {
		 bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_isConnectedFaceSet(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

/// <summary>
/// setup (and alter) type
/// </summary>
	public void setConnectedFaceSet(QUALENIX.Step.DOMAINMODEL.Domainmodel_ConnectedFaceSet valueToSet) {
		// A null face set is passed as a zero pointer by getCPtr, and the native side decides how
		// to handle it.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_setConnectedFaceSet(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_ConnectedFaceSet.getCPtr(valueToSet));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

/// <summary>
/// type checking function
/// </summary>
	public bool isEdgeCurve() {
		 bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_isEdgeCurve(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

/// <summary>
/// setup (and alter) type
/// </summary>
	public void setEdgeCurve(QUALENIX.Step.DOMAINMODEL.Domainmodel_EdgeCurve valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_setEdgeCurve(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_EdgeCurve.getCPtr(valueToSet));
		// Any error from the native setter is raised here as a managed exception before the method
		// returns.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

/// <summary>
/// type checking function
/// </summary>
	public bool isEdgeLoop() {
		 bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_isEdgeLoop(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

/// <summary>
/// setup (and alter) type
/// </summary>
	public void setEdgeLoop(QUALENIX.Step.DOMAINMODEL.Domainmodel_EdgeLoop valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_setEdgeLoop(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_EdgeLoop.getCPtr(valueToSet));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

/// <summary>
/// type checking function
/// </summary>
	public bool isVertexPoint() {
		 bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_isVertexPoint(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

/// <summary>
/// setup (and alter) type
/// </summary>
	public void setVertexPoint(QUALENIX.Step.DOMAINMODEL.Domainmodel_VertexPoint valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Nominal3dIntegralFeatureGeometrySelect_setVertexPoint(swigCPtr, QUALENIX.Step.DOMAINMODEL.Domainmodel_VertexPoint.getCPtr(valueToSet));
		// Same pattern as the other setters: a native call followed by a check for a pending
		// exception.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

}
}
