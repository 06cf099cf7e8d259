/*
 * Wraps a native geometry object in a managed class that holds its pointer, sends each call
 * through the platform-invoke table TV_Visualize_GlobalsPINVOKE, and turns the returned integers,
 * doubles and pointers into managed enums, numbers and wrapper objects. Every forwarding method
 * runs the same steps: call a native entry point with swigCPtr, check the shared pending-exception
 * slot and throw what it holds, and only then convert and return. Most operations come as a pair
 * of overloads, one taking a ref OdTvResult that is passed to the native side and one without it,
 * and each overload calls its own native entry point. Dispose deletes the native object at most
 * once when this wrapper owns it, then zeroes the handle, so any later call passes IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {
/// <summary>
/// Managed view of one native geometry object, built on OdTvIObjectWithXdata. It keeps its own
/// pointer next to the upcast pointer held by the base class, and uses that pointer for the calls
/// specific to this type. The attribute silences one code-analysis portability message about the
/// delete import and does nothing at run time.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId="member=TV_Visualize_GlobalsPINVOKE#delete_OdTvGeometryData")]
public class OdTvGeometryData : OdTvIObjectWithXdata {
  /// <summary>
  /// The native pointer as this class sees it, before any upcast. It is wrapped in HandleRef so the
  /// wrapper stays reachable while a native call that received it is still running. It is non-zero
  /// from construction until Dispose, which replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer after
  /// OdTvGeometryData_SWIGUpcast has converted it to the base type, plus the ownership flag, while
  /// this class keeps the unconverted cPtr for its own entry points. With cMemoryOwn true, Dispose
  /// later deletes the native object. With false, Dispose only drops the handle. The
  /// EditorBrowsable attribute keeps the constructor out of editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGeometryData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null argument yields a HandleRef
  /// holding IntPtr.Zero, so a missing object reaches native code as a zero pointer instead of
  /// throwing NullReferenceException here. Otherwise it returns the stored handle, which is already
  /// zero if the object has been disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGeometryData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side under a lock on this instance, so two Dispose calls on the same
  /// object run one after the other. The disposing flag is not checked here and is only passed on,
  /// so finalizer and explicit paths behave the same in this class. The base class always gets its
  /// own Dispose, even when this part had nothing left to release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so the native delete is skipped and
      // control goes straight to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A non-owning one, created with cMemoryOwn false, leaves
        // the native object alone and just forgets the pointer.
        if (this.swigCMemOwn) {
          // Clearing ownership before the delete call means a second pass through this method can
          // never delete the same object again. Zeroing the handle just below gives the same
          // guarantee.
          this.swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGeometryData(swigCPtr);
        }
        // From here on getCPtr and every forwarding method see IntPtr.Zero, whether or not this
        // wrapper owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native object for its geometry kind and writes a status into rc. The raw int is cast
  /// to OdTv_OdTvGeometryDataType with no range check, so a number the enum does not name still
  /// comes back as that number and does not throw.
  /// </summary>
  public virtual OdTv_OdTvGeometryDataType getType(ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getType__SWIG_0(swigCPtr, ref rc); 
    // Errors raised during the native call are stored in the shared pending slot instead of being
    // thrown across the boundary. Retrieve takes the stored exception and this line throws it.
    // Every method below repeats this check right after its native call and before converting the
    // result.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_OdTvGeometryDataType)ret;
  }

  /// <summary>
  /// Same query without a status argument, through a separate native entry point. Here the only
  /// failure a caller can see is an exception from the pending slot.
  /// </summary>
  public virtual OdTv_OdTvGeometryDataType getType() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getType__SWIG_1(swigCPtr); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTv_OdTvGeometryDataType)ret;
  }

  /// <summary>
  /// Returns an id for the entity that holds this geometry. A new OdTvEntityId is built around the
  /// native result with ownership true, so each call gives a separate wrapper that owns that native
  /// value.
  /// </summary>
  public virtual OdTvEntityId getParentEntity(ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getParentEntity__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the parent lookup. It still builds a fresh owning OdTvEntityId on each
  /// call.
  /// </summary>
  public virtual OdTvEntityId getParentEntity() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getParentEntity__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the entity lookups, this parent comes back as an OdTvGeometryDataId, the same id type
  /// that copyTo returns. The wrapper is created with ownership true and rc receives the status.
  /// </summary>
  public virtual OdTvGeometryDataId getParentSubEntity(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getParentSubEntity__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form. It gives a new owning OdTvGeometryDataId on each call.
  /// </summary>
  public virtual OdTvGeometryDataId getParentSubEntity() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getParentSubEntity__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the top-level entity above this geometry, as opposed to the direct parent from
  /// getParentEntity. The result is wrapped in a new owning OdTvEntityId.
  /// </summary>
  public virtual OdTvEntityId getParentTopLevelEntity(ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getParentTopLevelEntity__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the top-level lookup, through its own native entry point.
  /// </summary>
  public virtual OdTvEntityId getParentTopLevelEntity() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getParentTopLevelEntity__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a color for the geometry-type selection given as a raw ushort, which is passed on
  /// unchanged. The getColor overloads take OdTvGeometryData_GeometryTypes and cast it to int, so a
  /// caller who has the enum must convert it to ushort before calling this overload.
  /// OdTvColorDef.getCPtr supplies the native pointer for color.
  /// </summary>
  public virtual OdTvResult setColor(OdTvColorDef color, ushort geomType) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setColor__SWIG_0(swigCPtr, OdTvColorDef.getCPtr(color), geomType); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native status int is cast to OdTvResult as it is. A code the enum does not list keeps
    // its numeric value and does not throw.
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Overload with no geometry-type argument, sent to a separate native entry point. Which geometry
  /// parts it affects is decided on the native side.
  /// </summary>
  public virtual OdTvResult setColor(OdTvColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setColor__SWIG_1(swigCPtr, OdTvColorDef.getCPtr(color)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the color for one geometry type. The enum is cast to int for the call, and the result is
  /// wrapped in a new OdTvColorDef with ownership true, so each call returns a separate object the
  /// caller owns.
  /// </summary>
  public virtual OdTvColorDef getColor(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getColor__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without a status argument.
  /// </summary>
  public virtual OdTvColorDef getColor(OdTvGeometryData_GeometryTypes geomType) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getColor__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color read with no geometry-type argument, through a third native entry point. It also returns
  /// a new owning OdTvColorDef.
  /// </summary>
  public virtual OdTvColorDef getColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getColor__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The property setters from here down share one shape. Each passes swigCPtr and the argument's
  /// native pointer, taken from that type's own getCPtr, then returns the native status as
  /// OdTvResult. Nothing is checked on the managed side.
  /// </summary>
  public virtual OdTvResult setLineWeight(OdTvLineWeightDef lw) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setLineWeight(swigCPtr, OdTvLineWeightDef.getCPtr(lw)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a new OdTvLineWeightDef wrapping the native result with ownership true. Two calls
  /// therefore give two distinct managed objects, and comparing them by reference says nothing
  /// about whether the values are equal.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight(ref OdTvResult rc) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLineWeight__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the line weight read.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight() {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLineWeight__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the linetype from an OdTvLinetypeDef, following the common setter shape.
  /// </summary>
  public virtual OdTvResult setLinetype(OdTvLinetypeDef lt) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setLinetype(swigCPtr, OdTvLinetypeDef.getCPtr(lt)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the linetype into a new owning OdTvLinetypeDef and writes a status into rc.
  /// </summary>
  public virtual OdTvLinetypeDef getLinetype(ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLinetype__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the linetype read.
  /// </summary>
  public virtual OdTvLinetypeDef getLinetype() {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLinetype__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale double is sent as it is. Zero, negative or non-finite values are not filtered here,
  /// so whether they are accepted depends on the status returned by the native side.
  /// </summary>
  public virtual OdTvResult setLinetypeScale(double linetypeScale) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setLinetypeScale(swigCPtr, linetypeScale); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a plain double, so unlike the object-returning reads there is no wrapper to dispose.
  /// rc carries the status.
  /// </summary>
  public virtual double getLinetypeScale(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLinetypeScale__SWIG_0(swigCPtr, ref rc); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form. On a pending native error it throws before returning the double.
  /// </summary>
  public virtual double getLinetypeScale() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLinetypeScale__SWIG_1(swigCPtr); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the layer from an OdTvLayerDef, following the common setter shape.
  /// </summary>
  public virtual OdTvResult setLayer(OdTvLayerDef layer) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setLayer(swigCPtr, OdTvLayerDef.getCPtr(layer)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the layer into a new owning OdTvLayerDef.
  /// </summary>
  public virtual OdTvLayerDef getLayer(ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLayer__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the layer read.
  /// </summary>
  public virtual OdTvLayerDef getLayer() {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getLayer__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets visibility from an OdTvVisibilityDef and returns the native status as OdTvResult.
  /// </summary>
  public virtual OdTvResult setVisibility(OdTvVisibilityDef visible) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setVisibility(swigCPtr, OdTvVisibilityDef.getCPtr(visible)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads visibility into a new owning OdTvVisibilityDef. rc gets the status.
  /// </summary>
  public virtual OdTvVisibilityDef getVisibility(ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getVisibility__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the visibility read.
  /// </summary>
  public virtual OdTvVisibilityDef getVisibility() {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getVisibility__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets transparency from an OdTvTransparencyDef, following the common setter shape.
  /// </summary>
  public virtual OdTvResult setTransparency(OdTvTransparencyDef transparency) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setTransparency(swigCPtr, OdTvTransparencyDef.getCPtr(transparency)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads transparency into a new owning OdTvTransparencyDef.
  /// </summary>
  public virtual OdTvTransparencyDef getTransparency(ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getTransparency__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the transparency read.
  /// </summary>
  public virtual OdTvTransparencyDef getTransparency() {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getTransparency__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the material from an OdTvMaterialDef and returns the status.
  /// </summary>
  public virtual OdTvResult setMaterial(OdTvMaterialDef material) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setMaterial(swigCPtr, OdTvMaterialDef.getCPtr(material)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the material into a new owning OdTvMaterialDef.
  /// </summary>
  public virtual OdTvMaterialDef getMaterial(ref OdTvResult rc) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getMaterial__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the material read.
  /// </summary>
  public virtual OdTvMaterialDef getMaterial() {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getMaterial__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an id for the database this geometry belongs to, as a new OdTvDatabaseId that owns the
  /// native value.
  /// </summary>
  public virtual OdTvDatabaseId getDatabase(ref OdTvResult rc) {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getDatabase__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the database lookup.
  /// </summary>
  public virtual OdTvDatabaseId getDatabase() {
    OdTvDatabaseId ret = new OdTvDatabaseId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getDatabase__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed to native code as an int. Its numeric value is what travels, so reordering
  /// or renumbering OdTvGeometryData_TargetDisplayMode would change what is sent.
  /// </summary>
  public virtual OdTvResult setTargetDisplayMode(OdTvGeometryData_TargetDisplayMode targetMode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setTargetDisplayMode(swigCPtr, (int)targetMode); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The native int is cast back to OdTvGeometryData_TargetDisplayMode with no range check,
  /// mirroring the setter.
  /// </summary>
  public virtual OdTvGeometryData_TargetDisplayMode getTargetDisplayMode(ref OdTvResult rc) {
    OdTvGeometryData_TargetDisplayMode ret = (OdTvGeometryData_TargetDisplayMode)TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getTargetDisplayMode__SWIG_0(swigCPtr, ref rc); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the display-mode read.
  /// </summary>
  public virtual OdTvGeometryData_TargetDisplayMode getTargetDisplayMode() {
    OdTvGeometryData_TargetDisplayMode ret = (OdTvGeometryData_TargetDisplayMode)TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getTargetDisplayMode__SWIG_1(swigCPtr); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies this geometry into the entity named by targetEntityId and returns an id for the new
  /// geometry. The id wrapper owns the native value. rc carries the status of the copy.
  /// </summary>
  public virtual OdTvGeometryDataId copyTo(OdTvEntityId targetEntityId, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_copyTo__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(targetEntityId), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy without a status argument. A failure surfaces only as a pending-slot exception.
  /// </summary>
  public virtual OdTvGeometryDataId copyTo(OdTvEntityId targetEntityId) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_copyTo__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(targetEntityId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends three separate double rotation components, not an axis and angle. The axis-based form is
  /// rotateAxis below.
  /// </summary>
  public virtual OdTvResult rotate(double x, double y, double z) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_rotate(swigCPtr, x, y, z); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Rotates by ang about the axis aVector through center. All three go to native code, the vector
  /// and point as HandleRef values from their own getCPtr.
  /// </summary>
  public virtual OdTvResult rotateAxis(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d aVector, double ang, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_rotateAxis__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(aVector), ang, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Axis rotation without a center point, through its own native entry point. The pivot it uses is
  /// decided on the native side.
  /// </summary>
  public virtual OdTvResult rotateAxis(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d aVector, double ang) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_rotateAxis__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(aVector), ang); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Translation from three separate doubles.
  /// </summary>
  public virtual OdTvResult translate(double x, double y, double z) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_translate__SWIG_0(swigCPtr, x, y, z); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Translation from a vector, through a separate native entry point from the component form.
  /// </summary>
  public virtual OdTvResult translate(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d aVector) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_translate__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(aVector)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Scales by three separate factors. Zero or negative factors are passed through without a check.
  /// </summary>
  public virtual OdTvResult scale(double x, double y, double z) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_scale(swigCPtr, x, y, z); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends a full matrix. Compare appendModelingMatrix, which is a different native entry point
  /// taking the same kind of argument.
  /// </summary>
  public virtual OdTvResult setModelingMatrix(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_setModelingMatrix(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the modeling matrix wrapped in a new OdGeMatrix3d with ownership true, so the caller
  /// gets an object of its own on each call.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getModelingMatrix__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the matrix read.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getModelingMatrix() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getModelingMatrix__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a matrix to the append entry point instead of the set entry point. The result is
  /// returned as an OdTvResult status like the other setters.
  /// </summary>
  public virtual OdTvResult appendModelingMatrix(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_appendModelingMatrix(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Fills containers that the caller supplies instead of returning new ones. snapPoints, and in
  /// this overload snapNormals, are passed as raw IntPtr values from .Handle, not as HandleRef, so
  /// nothing in this call keeps those wrappers reachable. The caller must hold references to them
  /// until the call returns, and reads the results from them afterwards. snapMode is cast to int.
  /// </summary>
  public virtual OdTvResult getSnapPoints(OdTvGeometryData_SnapMode snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xWorldToEye, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector snapPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pTransform, double focalLength, bool bWire, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector snapNormals) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSnapPoints__SWIG_0(swigCPtr, (int)snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xWorldToEye), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(snapPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pTransform), focalLength, bWire, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(snapNormals).Handle); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Each shorter overload drops the last parameter of the one above it, first snapNormals, then
  /// bWire, focalLength and pTransform, and calls its own numbered native entry point. Any value
  /// used for an omitted argument is chosen on the native side.
  /// </summary>
  public virtual OdTvResult getSnapPoints(OdTvGeometryData_SnapMode snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xWorldToEye, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector snapPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pTransform, double focalLength, bool bWire) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSnapPoints__SWIG_1(swigCPtr, (int)snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xWorldToEye), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(snapPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pTransform), focalLength, bWire); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// No bWire argument here. focalLength is still passed as given.
  /// </summary>
  public virtual OdTvResult getSnapPoints(OdTvGeometryData_SnapMode snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xWorldToEye, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector snapPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pTransform, double focalLength) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSnapPoints__SWIG_2(swigCPtr, (int)snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xWorldToEye), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(snapPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pTransform), focalLength); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Neither focalLength nor bWire is passed. pTransform still travels as a HandleRef.
  /// </summary>
  public virtual OdTvResult getSnapPoints(OdTvGeometryData_SnapMode snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xWorldToEye, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector snapPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pTransform) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSnapPoints__SWIG_3(swigCPtr, (int)snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xWorldToEye), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(snapPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pTransform)); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Shortest form: only the mode, the pick point, the world-to-eye matrix and the output point
  /// container.
  /// </summary>
  public virtual OdTvResult getSnapPoints(OdTvGeometryData_SnapMode snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pickPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xWorldToEye, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector snapPoints) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSnapPoints__SWIG_4(swigCPtr, (int)snapMode, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xWorldToEye), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(snapPoints).Handle); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Asks whether the given snap mode is supported for the wire or non-wire case chosen by bWire.
  /// The bool goes back to the caller as it is, and rc carries the status.
  /// </summary>
  public virtual bool getSupportSnapMode(OdTvGeometryData_SnapMode snapMode, bool bWire, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSupportSnapMode__SWIG_0(swigCPtr, (int)snapMode, bWire, ref rc); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without a status argument.
  /// </summary>
  public virtual bool getSupportSnapMode(OdTvGeometryData_SnapMode snapMode, bool bWire) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSupportSnapMode__SWIG_1(swigCPtr, (int)snapMode, bWire); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Query with only the snap mode, through a third native entry point.
  /// </summary>
  public virtual bool getSupportSnapMode(OdTvGeometryData_SnapMode snapMode) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getSupportSnapMode__SWIG_2(swigCPtr, (int)snapMode); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this geometry as a polyline wrapper. The object is built by
  /// Helpers.GetObject&lt;OdTvPolylineData&gt; from the native pointer, with both flags passed as
  /// true. Every getAs pair below has this form, one pair per concrete data type, each with its own
  /// native entry points.
  /// </summary>
  public virtual OdTvPolylineData getAsPolyline(ref OdTvResult rc) {
    OdTvPolylineData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvPolylineData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsPolyline__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form. It still goes through GetObject with the same two true flags.
  /// </summary>
  public virtual OdTvPolylineData getAsPolyline() {
    OdTvPolylineData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvPolylineData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsPolyline__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circle view of this geometry. rc carries the status of the native conversion.
  /// </summary>
  public virtual OdTvCircleData getAsCircle(ref OdTvResult rc) {
    OdTvCircleData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCircleData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCircle__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free circle view.
  /// </summary>
  public virtual OdTvCircleData getAsCircle() {
    OdTvCircleData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCircleData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCircle__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circular-arc view, built by GetObject&lt;OdTvCircleArcData&gt;.
  /// </summary>
  public virtual OdTvCircleArcData getAsCircleArc(ref OdTvResult rc) {
    OdTvCircleArcData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCircleArcData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCircleArc__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free arc view.
  /// </summary>
  public virtual OdTvCircleArcData getAsCircleArc() {
    OdTvCircleArcData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCircleArcData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCircleArc__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circle-wedge view, built by GetObject&lt;OdTvCircleWedgeData&gt;.
  /// </summary>
  public virtual OdTvCircleWedgeData getAsCircleWedge(ref OdTvResult rc) {
    OdTvCircleWedgeData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCircleWedgeData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCircleWedge__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free wedge view.
  /// </summary>
  public virtual OdTvCircleWedgeData getAsCircleWedge() {
    OdTvCircleWedgeData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCircleWedgeData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCircleWedge__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ellipse view. It uses a different native entry point from the elliptic-arc view below.
  /// </summary>
  public virtual OdTvEllipseData getAsEllipse(ref OdTvResult rc) {
    OdTvEllipseData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEllipseData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsEllipse__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free ellipse view.
  /// </summary>
  public virtual OdTvEllipseData getAsEllipse() {
    OdTvEllipseData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEllipseData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsEllipse__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elliptic-arc view, built by GetObject&lt;OdTvEllipticArcData&gt;.
  /// </summary>
  public virtual OdTvEllipticArcData getAsEllipticArc(ref OdTvResult rc) {
    OdTvEllipticArcData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEllipticArcData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsEllipticArc__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free elliptic-arc view.
  /// </summary>
  public virtual OdTvEllipticArcData getAsEllipticArc() {
    OdTvEllipticArcData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEllipticArcData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsEllipticArc__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polygon view, built by GetObject&lt;OdTvPolygonData&gt;.
  /// </summary>
  public virtual OdTvPolygonData getAsPolygon(ref OdTvResult rc) {
    OdTvPolygonData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvPolygonData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsPolygon__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free polygon view.
  /// </summary>
  public virtual OdTvPolygonData getAsPolygon() {
    OdTvPolygonData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvPolygonData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsPolygon__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shell view. rc gets the native status.
  /// </summary>
  public virtual OdTvShellData getAsShell(ref OdTvResult rc) {
    OdTvShellData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvShellData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsShell__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free shell view.
  /// </summary>
  public virtual OdTvShellData getAsShell() {
    OdTvShellData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvShellData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsShell__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Brep view, built by GetObject&lt;OdTvBrepData&gt;.
  /// </summary>
  public virtual OdTvBrepData getAsBrep(ref OdTvResult rc) {
    OdTvBrepData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBrepData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsBrep__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free brep view.
  /// </summary>
  public virtual OdTvBrepData getAsBrep() {
    OdTvBrepData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBrepData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsBrep__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mesh view, built by GetObject&lt;OdTvMeshData&gt;.
  /// </summary>
  public virtual OdTvMeshData getAsMesh(ref OdTvResult rc) {
    OdTvMeshData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvMeshData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsMesh__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free mesh view.
  /// </summary>
  public virtual OdTvMeshData getAsMesh() {
    OdTvMeshData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvMeshData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsMesh__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere view. Like every other getAs method, it passes both GetObject flags as true.
  /// </summary>
  public virtual OdTvSphereData getAsSphere(ref OdTvResult rc) {
    OdTvSphereData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSphereData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsSphere__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free sphere view.
  /// </summary>
  public virtual OdTvSphereData getAsSphere() {
    OdTvSphereData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSphereData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsSphere__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder view, built by GetObject&lt;OdTvCylinderData&gt;.
  /// </summary>
  public virtual OdTvCylinderData getAsCylinder(ref OdTvResult rc) {
    OdTvCylinderData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCylinderData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCylinder__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free cylinder view.
  /// </summary>
  public virtual OdTvCylinderData getAsCylinder() {
    OdTvCylinderData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCylinderData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsCylinder__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box view, built by GetObject&lt;OdTvBoxData&gt;.
  /// </summary>
  public virtual OdTvBoxData getAsBox(ref OdTvResult rc) {
    OdTvBoxData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBoxData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsBox__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free box view.
  /// </summary>
  public virtual OdTvBoxData getAsBox() {
    OdTvBoxData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvBoxData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsBox__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text view, built by GetObject&lt;OdTvTextData&gt;.
  /// </summary>
  public virtual OdTvTextData getAsText(ref OdTvResult rc) {
    OdTvTextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTextData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsText__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free text view.
  /// </summary>
  public virtual OdTvTextData getAsText() {
    OdTvTextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvTextData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsText__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nurbs view, built by GetObject&lt;OdTvNurbsData&gt;.
  /// </summary>
  public virtual OdTvNurbsData getAsNurbs(ref OdTvResult rc) {
    OdTvNurbsData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvNurbsData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsNurbs__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free nurbs view.
  /// </summary>
  public virtual OdTvNurbsData getAsNurbs() {
    OdTvNurbsData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvNurbsData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsNurbs__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Infinite-line view, built by GetObject&lt;OdTvInfiniteLineData&gt;.
  /// </summary>
  public virtual OdTvInfiniteLineData getAsInfiniteLine(ref OdTvResult rc) {
    OdTvInfiniteLineData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInfiniteLineData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsInfiniteLine__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free infinite-line view.
  /// </summary>
  public virtual OdTvInfiniteLineData getAsInfiniteLine() {
    OdTvInfiniteLineData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInfiniteLineData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsInfiniteLine__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raster-image view, built by GetObject&lt;OdTvRasterImageData&gt;.
  /// </summary>
  public virtual OdTvRasterImageData getAsRasterImage(ref OdTvResult rc) {
    OdTvRasterImageData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRasterImageData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsRasterImage__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free raster-image view.
  /// </summary>
  public virtual OdTvRasterImageData getAsRasterImage() {
    OdTvRasterImageData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRasterImageData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsRasterImage__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point-cloud view. It is separate from getAsRcsPointCloud further down, which has its own
  /// wrapper type and entry points.
  /// </summary>
  public virtual OdTvPointCloudData getAsPointCloud(ref OdTvResult rc) {
    OdTvPointCloudData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvPointCloudData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsPointCloud__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free point-cloud view.
  /// </summary>
  public virtual OdTvPointCloudData getAsPointCloud() {
    OdTvPointCloudData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvPointCloudData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsPointCloud__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid view, built by GetObject&lt;OdTvGridData&gt;.
  /// </summary>
  public virtual OdTvGridData getAsGrid(ref OdTvResult rc) {
    OdTvGridData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGridData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsGrid__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free grid view.
  /// </summary>
  public virtual OdTvGridData getAsGrid() {
    OdTvGridData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvGridData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsGrid__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colored-shape view, built by GetObject&lt;OdTvColoredShapeData&gt;.
  /// </summary>
  public virtual OdTvColoredShapeData getAsColoredShape(ref OdTvResult rc) {
    OdTvColoredShapeData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvColoredShapeData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsColoredShape__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free colored-shape view.
  /// </summary>
  public virtual OdTvColoredShapeData getAsColoredShape() {
    OdTvColoredShapeData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvColoredShapeData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsColoredShape__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getAs methods, this returns an OdTvEntity, not a data wrapper, and takes an
  /// open mode that is cast to int for the native call. rc carries the status.
  /// </summary>
  public virtual OdTvEntity getAsSubEntity(OdTv_OpenMode mode, ref OdTvResult rc) {
    OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntity>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsSubEntity__SWIG_0(swigCPtr, (int)mode, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Open-mode form without a status argument.
  /// </summary>
  public virtual OdTvEntity getAsSubEntity(OdTv_OpenMode mode) {
    OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntity>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsSubEntity__SWIG_1(swigCPtr, (int)mode), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Form with neither an open mode nor a status. Any mode used is chosen on the native side.
  /// </summary>
  public virtual OdTvEntity getAsSubEntity() {
    OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntity>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsSubEntity__SWIG_2(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Insert view, built by GetObject&lt;OdTvInsertData&gt;.
  /// </summary>
  public virtual OdTvInsertData getAsInsert(ref OdTvResult rc) {
    OdTvInsertData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInsertData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsInsert__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free insert view.
  /// </summary>
  public virtual OdTvInsertData getAsInsert() {
    OdTvInsertData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvInsertData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsInsert__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rcs point-cloud view, built by GetObject&lt;OdTvRcsPointCloudData&gt;.
  /// </summary>
  public virtual OdTvRcsPointCloudData getAsRcsPointCloud(ref OdTvResult rc) {
    OdTvRcsPointCloudData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRcsPointCloudData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsRcsPointCloud__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free Rcs point-cloud view.
  /// </summary>
  public virtual OdTvRcsPointCloudData getAsRcsPointCloud() {
    OdTvRcsPointCloudData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvRcsPointCloudData>(TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getAsRcsPointCloud__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that takes a raw IntPtr instead of an instance, so a subclass can ask for the
  /// class name the native side reports for any pointer, whether or not a wrapper exists for it.
  /// The string is returned after the same pending-exception check as the instance methods.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGeometryData_getRealClassName(ptr); 
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
