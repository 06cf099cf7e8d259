/*
 * Wraps a native B-rep body through P/Invoke. It exposes the body's topology (complexes, shells,
 * faces, loops, coedges, edges, vertices), geometric queries, transformation, validation, cloning
 * and its Br interfaces. Each method passes this wrapper's handle to one native entry point, then
 * rethrows any native error left pending before it returns. Ownership depends on the result.
 * Collections, extents and points are wrapped as owning, so disposing them frees the native
 * result. Bodies, complexes, shells and Br objects are wrapped as non-owning, and a zero pointer
 * becomes null. Dispose deletes the native body only when this wrapper owns it.
 */
namespace QUALENIX.BrepModeler.OdBrepModeler {

using global::System;
using global::System.Runtime.InteropServices;

public class OdMdBody : OdMdTopology {
  /// <summary>
  /// Pointer to the native body as this class addresses it, separate from the upcast pointer that
  /// OdMdTopology holds.
  /// </summary>
  private HandleRef swigCPtr;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdBody(IntPtr cPtr, bool cMemoryOwn) : base(OdBrepModeler_GlobalsPINVOKE.OdMdBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdMdBody obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the instance lock, an owning wrapper clears its flag before deleting the native body,
    // so the body is freed only once. Every wrapper then zeroes its handle, which makes later
    // calls skip this block. base.Dispose runs on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override OdMd_TopologyType type() {
    // The native result is an integer cast to OdMd_TopologyType without a range check, so an
    // unknown value becomes an unnamed enum value.
    OdMd_TopologyType ret = (OdMd_TopologyType)OdBrepModeler_GlobalsPINVOKE.OdMdBody_type(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getGeomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d coordSystem) {
    // The extents are wrapped as owning (true), so disposing the OdGeExtents3d frees the native
    // result. coordSystem is passed by handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getGeomExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(coordSystem)), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getGeomExtents() {
    // The overload without a coordinate system calls its own native entry point and has the same
    // ownership rule.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getGeomExtents__SWIG_1(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d closestPointTo(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol tol) {
    // The returned point is also wrapped as owning; a null point or tol arrives as a null pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdBrepModeler_GlobalsPINVOKE.OdMdBody_closestPointTo(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(tol)), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdMdBody getBody() {
	IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdBody_getBody(swigCPtr);
    // A zero pointer becomes null. Otherwise the body is wrapped without ownership, so disposing
    // the result never deletes the native body.
    OdMdBody ret = (cPtr == IntPtr.Zero) ? null : new OdMdBody(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numComplexes() {
    // Paired with complex(iIndex) for indexed access. The index is passed through unchecked, so
    // the native side alone decides what an out-of-range value does.
    int ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_numComplexes(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdComplex complex(int iIndex) {
	IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdBody_complex(swigCPtr, iIndex);
    // Null when the native call yields a zero pointer, otherwise a non-owning wrapper; freeShell
    // below follows the same rule.
    OdMdComplex ret = (cPtr == IntPtr.Zero) ? null : new OdMdComplex(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numFreeShells() {
    // Paired with freeShell(iIndex); the index is forwarded without a check, as with complexes.
    int ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_numFreeShells(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdShell freeShell(int iIndex) {
	IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdBody_freeShell(swigCPtr, iIndex);
    OdMdShell ret = (cPtr == IntPtr.Zero) ? null : new OdMdShell(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdComplex__p_OdObjectsAllocator getComplexes() {
    // Each collection getter wraps the returned array as owning (true), so the caller's array
    // wrapper deletes the native array when disposed. Each call builds a new wrapper.
    OdArray_OdMdComplex__p_OdObjectsAllocator ret = new OdArray_OdMdComplex__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getComplexes(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdShell__p_OdObjectsAllocator getShells() {
    OdArray_OdMdShell__p_OdObjectsAllocator ret = new OdArray_OdMdShell__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getShells(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdFace__p_OdObjectsAllocator getFaces() {
    OdArray_OdMdFace__p_OdObjectsAllocator ret = new OdArray_OdMdFace__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getFaces(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdLoop__p_OdObjectsAllocator getLoops() {
    OdArray_OdMdLoop__p_OdObjectsAllocator ret = new OdArray_OdMdLoop__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getLoops(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdCoedge__p_OdObjectsAllocator getCoedges() {
    OdArray_OdMdCoedge__p_OdObjectsAllocator ret = new OdArray_OdMdCoedge__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getCoedges(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdEdge__p_OdObjectsAllocator getEdges() {
    OdArray_OdMdEdge__p_OdObjectsAllocator ret = new OdArray_OdMdEdge__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getEdges(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdVertex__p_OdObjectsAllocator getVertices() {
    OdArray_OdMdVertex__p_OdObjectsAllocator ret = new OdArray_OdMdVertex__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getVertices(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdEdge__p_OdObjectsAllocator getFreeEdges() {
    // getFreeEdges, getFreeVertices and getLaminaEdges reuse the array types of getEdges and
    // getVertices; only the native entry point differs.
    OdArray_OdMdEdge__p_OdObjectsAllocator ret = new OdArray_OdMdEdge__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getFreeEdges(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdVertex__p_OdObjectsAllocator getFreeVertices() {
    OdArray_OdMdVertex__p_OdObjectsAllocator ret = new OdArray_OdMdVertex__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getFreeVertices(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdEdge__p_OdObjectsAllocator getLaminaEdges() {
    OdArray_OdMdEdge__p_OdObjectsAllocator ret = new OdArray_OdMdEdge__p_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBody_getLaminaEdges(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d iTransformation) {
    // Returns nothing, so a native failure shows up only as the exception rethrown on the next
    // line.
    OdBrepModeler_GlobalsPINVOKE.OdMdBody_transformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(iTransformation));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int bodyTypeMask() {
    // Returns the raw integer, while bodyType casts its integer to OdMd_BodyType without a range
    // check.
    int ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_bodyTypeMask(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMd_BodyType bodyType() {
    OdMd_BodyType ret = (OdMd_BodyType)OdBrepModeler_GlobalsPINVOKE.OdMdBody_bodyType(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    // True or false comes straight from the native call; no C# count of complexes or shells is
    // involved.
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_isEmpty(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validate(OdMdTopologyValidatorOptions iOptions, OdArray_OdMdTopologyError_OdObjectsAllocator opErrors) {
    // opErrors is passed by handle, so the native call works on the caller's own array object. A
    // null array, like a null iOptions, arrives as a null pointer.
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_validate__SWIG_0(swigCPtr, OdMdTopologyValidatorOptions.getCPtr(iOptions), OdArray_OdMdTopologyError_OdObjectsAllocator.getCPtr(opErrors));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validate(OdMdTopologyValidatorOptions iOptions) {
    // This overload takes no error array and calls a separate native entry point.
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_validate__SWIG_1(swigCPtr, OdMdTopologyValidatorOptions.getCPtr(iOptions));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBody clone() {
	IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdBody_clone(swigCPtr);
    // The clone is wrapped with ownership false, so disposing the returned OdMdBody does not
    // delete the native clone; a zero pointer gives null.
    OdMdBody ret = (cPtr == IntPtr.Zero) ? null : new OdMdBody(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGe_PointContainment checkPointLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol iTolerance) {
    // The integer result is cast to OdGe_PointContainment without a range check. The overload
    // below calls a separate entry point that takes no tolerance.
    QUALENIX.Kernel.TD_RootIntegrated.OdGe_PointContainment ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGe_PointContainment)OdBrepModeler_GlobalsPINVOKE.OdMdBody_checkPointLocation__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(iTolerance));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGe_PointContainment checkPointLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGe_PointContainment ret = (QUALENIX.Kernel.TD_RootIntegrated.OdGe_PointContainment)OdBrepModeler_GlobalsPINVOKE.OdMdBody_checkPointLocation__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPointOnBoundary(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol iTolerance) {
    // The point and tolerance pass by handle; the second overload omits the tolerance and uses its
    // own native entry point.
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_isPointOnBoundary__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(iTolerance));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPointOnBoundary(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
    bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdBody_isPointOnBoundary__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void brep(QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep iBrep) {
    // Passes iBrep by handle and returns nothing; any native error is rethrown on the next line.
    OdBrepModeler_GlobalsPINVOKE.OdMdBody_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(iBrep));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdIBrBrep getBr() {
	IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdBody_getBr__SWIG_0(swigCPtr);
    // Br interface results follow the same rule as the body getters: zero gives null, otherwise a
    // non-owning wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.OdIBrBrep ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdIBrBrep(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdIBrFile getBrFile() {
	IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdBody_getBrFile__SWIG_0(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdIBrFile ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdIBrFile(cPtr, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private object locker = new object();
}
}
