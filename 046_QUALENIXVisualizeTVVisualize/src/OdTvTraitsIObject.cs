/*
 * Lets .NET code read and change the drawing traits of a native object: color, line weight,
 * linetype and its scale, layer, visibility, transparency, material, material mapper, extents and
 * view dependencies. Each public method passes the pointer in swigCPtr to a matching
 * TV_Visualize_GlobalsPINVOKE entry. It then checks SWIGPendingException and rethrows any
 * exception the native side recorded, so a native failure surfaces as a .NET exception. Most
 * getters come in pairs: one takes a ref OdTvResult that the native call fills with a status, and
 * the other leaves the status out. After Dispose the handle is zero, and any later call passes
 * that zero pointer to the native side.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvTraitsIObject : OdTvHandledIObject {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base class keeps a separately
  /// upcast pointer to the same object. Both are passed through HandleRef, so this wrapper stays
  /// reachable while a native call is running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base is given the pointer converted by
  /// OdTvTraitsIObject_SWIGUpcast, so base-class calls see the base view of the same native object,
  /// while this class stores the unconverted cPtr. cMemoryOwn is handed to the base as the
  /// ownership flag that Dispose later checks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTraitsIObject(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls. A null wrapper becomes a zero handle,
  /// so the native side receives a null pointer rather than this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTraitsIObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both reach the delete.
  /// swigCMemOwn is the base class's field, and it is cleared before delete_OdTvTraitsIObject, so
  /// by the time base.Dispose runs the shared flag already reads false. A wrapper built with
  /// cMemoryOwn false only drops its handle. A second call finds a zero handle and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvTraitsIObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native status comes back as an int and is cast to OdTvResult. The pending-exception check
  /// runs after the native call has returned, so when an exception was recorded the status is
  /// discarded and the exception is thrown instead. A null color reaches the native side as a zero
  /// pointer through getCPtr.
  /// </summary>
  public virtual OdTvResult setColor(OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setColor(swigCPtr, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes its status into rc and returns a pointer to a color object. The wrapper
  /// is built with ownership true, so the returned OdTvColorDef is marked as owning that native
  /// object.
  /// </summary>
  public virtual OdTvColorDef getColor(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getColor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but with no status output. Use the ref overload when the
  /// OdTvResult matters.
  /// </summary>
  public virtual OdTvColorDef getColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getColor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of lw is passed, so the caller's wrapper keeps its own ownership and
  /// lifetime.
  /// </summary>
  public virtual OdTvResult setLineWeight(OdTvLineWeightDef lw) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setLineWeight(swigCPtr, OdTvLineWeightDef.getCPtr(lw));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvLineWeightDef, and rc receives the native status.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight(ref OdTvResult rc) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLineWeight__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLineWeightDef getLineWeight() {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLineWeight__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same steps as setColor: pass the pointer, check for a pending exception, return
  /// the cast status.
  /// </summary>
  public virtual OdTvResult setLinetype(OdTvLinetypeDef lt) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setLinetype(swigCPtr, OdTvLinetypeDef.getCPtr(lt));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLinetypeDef getLinetype(ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLinetype__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLinetypeDef getLinetype() {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLinetype__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale goes across as a plain double with no range check on this side. Whatever limits
  /// apply are decided by the native call and reported back as the OdTvResult.
  /// </summary>
  public virtual OdTvResult setLinetypeScale(double linetypeScale) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setLinetypeScale(swigCPtr, linetypeScale);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale comes back as a double rather than a wrapper, so nothing here needs disposing. rc
  /// carries the status.
  /// </summary>
  public virtual double getLinetypeScale(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLinetypeScale__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getLinetypeScale() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLinetypeScale__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null layer is sent as a zero pointer, and what that means is left to the native side.
  /// </summary>
  public virtual OdTvResult setLayer(OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setLayer(swigCPtr, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvLayerDef, with the status written to rc.
  /// </summary>
  public virtual OdTvLayerDef getLayer(ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLayer__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLayerDef getLayer() {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getLayer__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same steps as setColor, with the visibility passed by its native pointer.
  /// </summary>
  public virtual OdTvResult setVisibility(OdTvVisibilityDef visible) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setVisibility(swigCPtr, OdTvVisibilityDef.getCPtr(visible));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvVisibilityDef getVisibility(ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getVisibility__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvVisibilityDef getVisibility() {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getVisibility__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an OdTvTransparencyDef, for example one built from a percentage or an inherited
  /// attribute. Only its native pointer is passed, so the caller's wrapper keeps ownership.
  /// </summary>
  public virtual OdTvResult setTransparency(OdTvTransparencyDef transparency) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setTransparency(swigCPtr, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTransparencyDef getTransparency(ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getTransparency__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTransparencyDef getTransparency() {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getTransparency__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same steps as setColor; the returned OdTvResult is the only report of success.
  /// </summary>
  public virtual OdTvResult setMaterial(OdTvMaterialDef material) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setMaterial(swigCPtr, OdTvMaterialDef.getCPtr(material));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvMaterialDef getMaterial(ref OdTvResult rc) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getMaterial__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvMaterialDef getMaterial() {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getMaterial__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mapper is passed by native pointer, and the status comes back as OdTvResult.
  /// </summary>
  public virtual OdTvResult setMaterialMapper(OdTvMapperDef mapper) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setMaterialMapper(swigCPtr, OdTvMapperDef.getCPtr(mapper));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvMapperDef, and rc receives the status.
  /// </summary>
  public virtual OdTvMapperDef getMaterialMapper(ref OdTvResult rc) {
    OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getMaterialMapper__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvMapperDef getMaterialMapper() {
    OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getMaterialMapper__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's extents by pointer. The result is only the status, not a copy of the
  /// extents.
  /// </summary>
  public virtual OdTvResult setExtents(OdGeExtents3d ext) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_setExtents(swigCPtr, OdGeExtents3d.getCPtr(ext));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the caller-supplied ext through its native pointer instead of returning a new
  /// object; a null ext is sent as a zero pointer. eType is sent as its int value to pick the kind
  /// of extents. The return value is the status, not the extents.
  /// </summary>
  public virtual OdTvResult getExtents(OdGeExtents3d ext, OdTv_ExtentsType eType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getExtents__SWIG_0(swigCPtr, OdGeExtents3d.getCPtr(ext), (int)eType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above, but no eType is sent; the native call is made without one.
  /// </summary>
  public virtual OdTvResult getExtents(OdGeExtents3d ext) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getExtents__SWIG_1(swigCPtr, OdGeExtents3d.getCPtr(ext));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view is identified by the native pointer of viewId. This pairs with removeViewDependency
  /// for one view and removeViewDependencies for all of them.
  /// </summary>
  public virtual OdTvResult addViewDependency(OdTvGsViewId viewId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_addViewDependency(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult removeViewDependency(OdTvGsViewId viewId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_removeViewDependency(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no view argument and returns only the native status.
  /// </summary>
  public virtual OdTvResult removeViewDependencies() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_removeViewDependencies(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain bool, and rc tells whether the query itself succeeded, which the overload
  /// below does not report.
  /// </summary>
  public virtual bool isViewDependent(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_isViewDependent__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isViewDependent() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_isViewDependent__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvGsViewIdsArray around a native array, and rc receives the status.
  /// </summary>
  public virtual OdTvGsViewIdsArray getViewDependencies(ref OdTvResult rc) {
    OdTvGsViewIdsArray ret = new OdTvGsViewIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getViewDependencies__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGsViewIdsArray getViewDependencies() {
    OdTvGsViewIdsArray ret = new OdTvGsViewIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getViewDependencies__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name behind a raw pointer. Because it is static and takes
  /// an IntPtr, it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTraitsIObject_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
