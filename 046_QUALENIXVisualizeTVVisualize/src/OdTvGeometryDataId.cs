/*
 * Wraps a native geometry-data identifier so managed code can read the kind of geometry it refers
 * to and open that geometry, either generically or as one specific shape such as a polyline,
 * shell, text or point cloud. Each query passes the stored swigCPtr to a matching
 * TV_Visualize_GlobalsPINVOKE entry point, then checks SWIGPendingException and rethrows before
 * returning, so errors raised during the native call surface as managed exceptions. Overloads that
 * take ref OdTvResult return a status through rc, and overloads without it call a separate entry
 * point. Opened results are wrapped by Helpers.GetObject<T> with two true flags. Dispose deletes
 * the native object only when this wrapper owns it, then zeroes the handle, so later calls pass a
 * zero handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Identifier for one geometry-data item, derived from OdTvLinkId. It keeps its own handle next to
/// the one held by the base class.
/// </summary>
public class OdTvGeometryDataId : OdTvLinkId {
  /// <summary>
  /// Native pointer for this class, paired with the wrapper so the wrapper stays reachable while a
  /// platform-invoke call is using it. It becomes a zero handle after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Builds a wrapper over an existing native pointer. The base receives the pointer after
  /// OdTvGeometryDataId_SWIGUpcast converts it, while this class keeps the unconverted cPtr, so the
  /// two layers may hold different pointer values for the same object. cMemoryOwn goes to the base
  /// constructor, and Dispose decides whether to delete by reading swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGeometryDataId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing this object to native calls. A null argument yields a
  /// HandleRef with a null wrapper and IntPtr.Zero, so callers can pass "no object" without a null
  /// check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGeometryDataId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once, holding a lock on this instance so concurrent Dispose calls
  /// cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already disposed. The delete and reset are skipped, but
      // base.Dispose still runs below.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared before the delete call, so a
        // repeated Dispose cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGeometryDataId(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block. Trace: the first call on an
        // owned pointer clears the flag, deletes and zeroes; a second call finds a zero handle and
        // goes straight to base.Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this level's cleanup, so the base releases its part only
      // once the derived pointer is gone.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reads the geometry kind from native code and casts the returned value to
  /// OdTv_OdTvGeometryDataType. The status of the call comes back in rc.
  /// </summary>
  public OdTv_OdTvGeometryDataType getType(ref OdTvResult rc) {
    OdTv_OdTvGeometryDataType ret = (OdTv_OdTvGeometryDataType)TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_getType__SWIG_0(swigCPtr, ref rc);
    // The native layer records an error as a pending exception instead of throwing across the
    // boundary. Checking right after the call converts it to a managed throw before ret is used.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without a status out-parameter. It uses the _SWIG_1 entry point, so a caller that
  /// needs the result code must use the rc overload.
  /// </summary>
  public OdTv_OdTvGeometryDataType getType() {
    OdTv_OdTvGeometryDataType ret = (OdTv_OdTvGeometryDataType)TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_getType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the referenced geometry as the general OdTvGeometryData type. Use it when the kind is
  /// not yet known, for example after calling getType.
  /// </summary>
  public OdTvGeometryData openObject(ref OdTvResult rc)  {
    // The returned native pointer goes to Helpers.GetObject<T> with true, true, and its result is
    // returned after the pending-exception check.
    OdTvGeometryData ret = Helpers.GetObject<OdTvGeometryData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openObject__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-less counterpart of openObject. It still throws if the native side recorded a pending
  /// exception.
  /// </summary>
  public OdTvGeometryData openObject()  {
    OdTvGeometryData ret = Helpers.GetObject<OdTvGeometryData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openObject__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as polyline data. This and each later openAsX pair follow one
  /// pattern: a native call by shape name, wrapping through Helpers.GetObject&lt;T&gt;, then the
  /// pending-exception check.
  /// </summary>
  public OdTvPolylineData openAsPolyline(ref OdTvResult rc)  {
    OdTvPolylineData ret = Helpers.GetObject<OdTvPolylineData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsPolyline__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline open without a result code.
  /// </summary>
  public OdTvPolylineData openAsPolyline()  {
    OdTvPolylineData ret = Helpers.GetObject<OdTvPolylineData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsPolyline__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as circle data, returning the status in rc.
  /// </summary>
  public OdTvCircleData openAsCircle(ref OdTvResult rc)  {
    OdTvCircleData ret = Helpers.GetObject<OdTvCircleData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCircle__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvCircleData openAsCircle()  {
    OdTvCircleData ret = Helpers.GetObject<OdTvCircleData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCircle__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circle arc, kept apart from the full circle and from the wedge below, each with its own native
  /// entry point and result type.
  /// </summary>
  public OdTvCircleArcData openAsCircleArc(ref OdTvResult rc)  {
    OdTvCircleArcData ret = Helpers.GetObject<OdTvCircleArcData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCircleArc__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvCircleArcData openAsCircleArc()  {
    OdTvCircleArcData ret = Helpers.GetObject<OdTvCircleArcData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCircleArc__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as circle wedge data.
  /// </summary>
  public OdTvCircleWedgeData openAsCircleWedge(ref OdTvResult rc)  {
    OdTvCircleWedgeData ret = Helpers.GetObject<OdTvCircleWedgeData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCircleWedge__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvCircleWedgeData openAsCircleWedge()  {
    OdTvCircleWedgeData ret = Helpers.GetObject<OdTvCircleWedgeData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCircleWedge__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ellipse and elliptic arc, like the circle pair, use separate entry points and separate result
  /// types.
  /// </summary>
  public OdTvEllipseData openAsEllipse(ref OdTvResult rc)  {
    OdTvEllipseData ret = Helpers.GetObject<OdTvEllipseData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsEllipse__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvEllipseData openAsEllipse()  {
    OdTvEllipseData ret = Helpers.GetObject<OdTvEllipseData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsEllipse__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvEllipticArcData openAsEllipticArc(ref OdTvResult rc)  {
    OdTvEllipticArcData ret = Helpers.GetObject<OdTvEllipticArcData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsEllipticArc__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvEllipticArcData openAsEllipticArc()  {
    OdTvEllipticArcData ret = Helpers.GetObject<OdTvEllipticArcData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsEllipticArc__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as polygon data.
  /// </summary>
  public OdTvPolygonData openAsPolygon(ref OdTvResult rc)  {
    OdTvPolygonData ret = Helpers.GetObject<OdTvPolygonData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsPolygon__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvPolygonData openAsPolygon()  {
    OdTvPolygonData ret = Helpers.GetObject<OdTvPolygonData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsPolygon__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as shell data.
  /// </summary>
  public OdTvShellData openAsShell(ref OdTvResult rc)  {
    OdTvShellData ret = Helpers.GetObject<OdTvShellData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsShell__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvShellData openAsShell()  {
    OdTvShellData ret = Helpers.GetObject<OdTvShellData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsShell__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as boundary-representation data, the OdTvBrepData type.
  /// </summary>
  public OdTvBrepData openAsBrep(ref OdTvResult rc)  {
    OdTvBrepData ret = Helpers.GetObject<OdTvBrepData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsBrep__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBrepData openAsBrep()  {
    OdTvBrepData ret = Helpers.GetObject<OdTvBrepData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsBrep__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as mesh data. Progressive mesh further down has its own method and
  /// type.
  /// </summary>
  public OdTvMeshData openAsMesh(ref OdTvResult rc)  {
    OdTvMeshData ret = Helpers.GetObject<OdTvMeshData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsMesh__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvMeshData openAsMesh()  {
    OdTvMeshData ret = Helpers.GetObject<OdTvMeshData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsMesh__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as triangle-strip data.
  /// </summary>
  public OdTvTristripData openAsTristrip(ref OdTvResult rc)  {
    OdTvTristripData ret = Helpers.GetObject<OdTvTristripData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsTristrip__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTristripData openAsTristrip()  {
    OdTvTristripData ret = Helpers.GetObject<OdTvTristripData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsTristrip__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere, cylinder and box follow as three pairs, each returning its own solid-primitive data
  /// type.
  /// </summary>
  public OdTvSphereData openAsSphere(ref OdTvResult rc)  {
    OdTvSphereData ret = Helpers.GetObject<OdTvSphereData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSphere__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvSphereData openAsSphere()  {
    OdTvSphereData ret = Helpers.GetObject<OdTvSphereData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSphere__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvCylinderData openAsCylinder(ref OdTvResult rc)  {
    OdTvCylinderData ret = Helpers.GetObject<OdTvCylinderData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCylinder__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvCylinderData openAsCylinder()  {
    OdTvCylinderData ret = Helpers.GetObject<OdTvCylinderData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsCylinder__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBoxData openAsBox(ref OdTvResult rc)  {
    OdTvBoxData ret = Helpers.GetObject<OdTvBoxData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsBox__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvBoxData openAsBox()  {
    OdTvBoxData ret = Helpers.GetObject<OdTvBoxData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsBox__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as text data.
  /// </summary>
  public OdTvTextData openAsText(ref OdTvResult rc)  {
    OdTvTextData ret = Helpers.GetObject<OdTvTextData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsText__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTextData openAsText()  {
    OdTvTextData ret = Helpers.GetObject<OdTvTextData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsText__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as NURBS data.
  /// </summary>
  public OdTvNurbsData openAsNurbs(ref OdTvResult rc)  {
    OdTvNurbsData ret = Helpers.GetObject<OdTvNurbsData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsNurbs__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvNurbsData openAsNurbs()  {
    OdTvNurbsData ret = Helpers.GetObject<OdTvNurbsData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsNurbs__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as infinite-line data.
  /// </summary>
  public OdTvInfiniteLineData openAsInfiniteLine(ref OdTvResult rc)  {
    OdTvInfiniteLineData ret = Helpers.GetObject<OdTvInfiniteLineData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsInfiniteLine__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvInfiniteLineData openAsInfiniteLine()  {
    OdTvInfiniteLineData ret = Helpers.GetObject<OdTvInfiniteLineData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsInfiniteLine__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as raster-image data.
  /// </summary>
  public OdTvRasterImageData openAsRasterImage(ref OdTvResult rc)  {
    OdTvRasterImageData ret = Helpers.GetObject<OdTvRasterImageData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsRasterImage__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRasterImageData openAsRasterImage()  {
    OdTvRasterImageData ret = Helpers.GetObject<OdTvRasterImageData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsRasterImage__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as point-cloud data. The Rcs point cloud below is a separate method
  /// with a separate type.
  /// </summary>
  public OdTvPointCloudData openAsPointCloud(ref OdTvResult rc)  {
    OdTvPointCloudData ret = Helpers.GetObject<OdTvPointCloudData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsPointCloud__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvPointCloudData openAsPointCloud()  {
    OdTvPointCloudData ret = Helpers.GetObject<OdTvPointCloudData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsPointCloud__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as grid data.
  /// </summary>
  public OdTvGridData openAsGrid(ref OdTvResult rc)  {
    OdTvGridData ret = Helpers.GetObject<OdTvGridData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsGrid__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvGridData openAsGrid()  {
    OdTvGridData ret = Helpers.GetObject<OdTvGridData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsGrid__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as colored-shape data.
  /// </summary>
  public OdTvColoredShapeData openAsColoredShape(ref OdTvResult rc)  {
    OdTvColoredShapeData ret = Helpers.GetObject<OdTvColoredShapeData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsColoredShape__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvColoredShapeData openAsColoredShape()  {
    OdTvColoredShapeData ret = Helpers.GetObject<OdTvColoredShapeData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsColoredShape__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other open methods, this one returns an OdTvEntity and takes an open mode. The enum
  /// is passed to native code as its int value, so the OdTv_OpenMode numbering must match the
  /// native side.
  /// </summary>
  public OdTvEntity openAsSubEntity(OdTv_OpenMode mode, ref OdTvResult rc)  {
    OdTvEntity ret = Helpers.GetObject<OdTvEntity>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSubEntity__SWIG_0(swigCPtr, (int)mode, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sub-entity open without a status out-parameter.
  /// </summary>
  public OdTvEntity openAsSubEntity(OdTv_OpenMode mode)  {
    OdTvEntity ret = Helpers.GetObject<OdTvEntity>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSubEntity__SWIG_1(swigCPtr, (int)mode) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Third overload, with neither mode nor status. The mode is left to the _SWIG_2 native entry
  /// point.
  /// </summary>
  public OdTvEntity openAsSubEntity()  {
    OdTvEntity ret = Helpers.GetObject<OdTvEntity>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSubEntity__SWIG_2(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as insert data.
  /// </summary>
  public OdTvInsertData openAsInsert(ref OdTvResult rc)  {
    OdTvInsertData ret = Helpers.GetObject<OdTvInsertData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsInsert__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvInsertData openAsInsert()  {
    OdTvInsertData ret = Helpers.GetObject<OdTvInsertData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsInsert__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as OdTvRcsPointCloudData, which is distinct from OdTvPointCloudData
  /// above.
  /// </summary>
  public OdTvRcsPointCloudData openAsRcsPointCloud(ref OdTvResult rc)  {
    OdTvRcsPointCloudData ret = Helpers.GetObject<OdTvRcsPointCloudData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsRcsPointCloud__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvRcsPointCloudData openAsRcsPointCloud()  {
    OdTvRcsPointCloudData ret = Helpers.GetObject<OdTvRcsPointCloudData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsRcsPointCloud__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as progressive-mesh data.
  /// </summary>
  public OdTvProgressiveMeshData openAsProgressiveMesh(ref OdTvResult rc)  {
    OdTvProgressiveMeshData ret = Helpers.GetObject<OdTvProgressiveMeshData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsProgressiveMesh__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvProgressiveMeshData openAsProgressiveMesh()  {
    OdTvProgressiveMeshData ret = Helpers.GetObject<OdTvProgressiveMeshData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsProgressiveMesh__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the geometry typed as sub-group data.
  /// </summary>
  public OdTvSubGroupData openAsSubGroup(ref OdTvResult rc)  {
    OdTvSubGroupData ret = Helpers.GetObject<OdTvSubGroupData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSubGroup__SWIG_0(swigCPtr, ref rc) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-less sub-group open, the last of the typed open pairs.
  /// </summary>
  public OdTvSubGroupData openAsSubGroup()  {
    OdTvSubGroupData ret = Helpers.GetObject<OdTvSubGroupData>( TV_Visualize_GlobalsPINVOKE.OdTvGeometryDataId_openAsSubGroup__SWIG_1(swigCPtr) , true, true );
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native identifier and wraps it as owned, so Dispose will delete it.
  /// </summary>
  public OdTvGeometryDataId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGeometryDataId(), true) {
    // This check runs only after the chained constructor has already built the wrapper, so a
    // pending native error still throws from the new expression before the caller receives the
    // object.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
