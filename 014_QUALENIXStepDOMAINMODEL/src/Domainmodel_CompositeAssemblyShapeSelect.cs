/*
 * Wraps a native select value that can hold one of several external shape representation kinds or
 * a three-D geometry set, and gives each kind a query call and an assign call. Every call passes
 * the native handle in swigCPtr to an entry point in DOMAINMODEL_GlobalsPINVOKE. It then checks
 * the shared pending-exception slot and rethrows whatever error the native side recorded during
 * that call. Instances come either from an existing native pointer or from an OdDAI_Select handed
 * to a native constructor. After Dispose clears the handle, any later call passes a zero handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_CompositeAssemblyShapeSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to this derived native object; the base class receives the pointer after the upcast
  /// conversion instead, so the two values can differ.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CompositeAssemblyShapeSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);

  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CompositeAssemblyShapeSelect obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
        // delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeAssemblyShapeSelect(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the object, so later calls cannot
        // reach a native object that someone else may have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock after this class's handle is cleared, letting the base release its
      // own upcast handle in the same critical section.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object created here is owned by the new wrapper (ownership flag true), so Dispose
  /// will delete it.
  /// </summary>
  public Domainmodel_CompositeAssemblyShapeSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeAssemblyShapeSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The check comes after construction, so if the native side recorded an error the exception is
    // thrown while the half-built wrapper already holds its handle.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native select whether its current value is of this kind; the result is only returned
  /// if no native error is pending.
  /// </summary>
  public bool isExternalAdvancedBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalAdvancedBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalAdvancedBrepShapeRepresentation(Domainmodel_ExternalAdvancedBrepShapeRepresentation valueToSet) {
    // Passes the argument's native handle, not the managed object; a null argument arrives as a
    // zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalAdvancedBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalAdvancedBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query pattern as above, for the edge-based wireframe kind.
  /// </summary>
  public bool isExternalEdgeBasedWireframeShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalEdgeBasedWireframeShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalEdgeBasedWireframeShapeRepresentation(Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation valueToSet) {
    // Assigns through the argument's native handle; any native error is rethrown before the method
    // returns.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalEdgeBasedWireframeShapeRepresentation(swigCPtr, Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the faceted brep kind; a pending native error replaces the returned value with an
  /// exception.
  /// </summary>
  public bool isExternalFacetedBrepShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalFacetedBrepShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalFacetedBrepShapeRepresentation(Domainmodel_ExternalFacetedBrepShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalFacetedBrepShapeRepresentation(swigCPtr, Domainmodel_ExternalFacetedBrepShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the geometrically bounded surface kind, following the same call-then-check order.
  /// </summary>
  public bool isExternalGeometricallyBoundedSurfaceShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalGeometricallyBoundedSurfaceShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalGeometricallyBoundedSurfaceShapeRepresentation(Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalGeometricallyBoundedSurfaceShapeRepresentation(swigCPtr, Domainmodel_ExternalGeometricallyBoundedSurfaceShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the geometrically bounded wireframe kind, following the same call-then-check order.
  /// </summary>
  public bool isExternalGeometricallyBoundedWireframeShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalGeometricallyBoundedWireframeShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalGeometricallyBoundedWireframeShapeRepresentation(Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalGeometricallyBoundedWireframeShapeRepresentation(swigCPtr, Domainmodel_ExternalGeometricallyBoundedWireframeShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the manifold surface kind, following the same call-then-check order.
  /// </summary>
  public bool isExternalManifoldSurfaceShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalManifoldSurfaceShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalManifoldSurfaceShapeRepresentation(Domainmodel_ExternalManifoldSurfaceShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalManifoldSurfaceShapeRepresentation(swigCPtr, Domainmodel_ExternalManifoldSurfaceShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query for the shell-based wireframe kind, following the same call-then-check order.
  /// </summary>
  public bool isExternalShellBasedWireframeShapeRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isExternalShellBasedWireframeShapeRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalShellBasedWireframeShapeRepresentation(Domainmodel_ExternalShellBasedWireframeShapeRepresentation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setExternalShellBasedWireframeShapeRepresentation(swigCPtr, Domainmodel_ExternalShellBasedWireframeShapeRepresentation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This kind is a three-D geometry set rather than an external shape representation, but it is
  /// checked the same way.
  /// </summary>
  public bool isThreeDGeometrySet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_isThreeDGeometrySet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThreeDGeometrySet(Domainmodel_ThreeDGeometrySet valueToSet) {
    // The value goes in as the geometry set's native handle; after a Dispose on this wrapper,
    // swigCPtr is zero and the native side receives a null select.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeAssemblyShapeSelect_setThreeDGeometrySet(swigCPtr, Domainmodel_ThreeDGeometrySet.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
