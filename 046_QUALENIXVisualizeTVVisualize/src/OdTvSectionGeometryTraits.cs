/*
 * Wraps a native set of display traits for section geometry: color, line weight, material,
 * transparency and fill. It also has a switch for their processing and a ushort that reports
 * changed traits. Getters build new managed wrappers around the native pointers that come back,
 * and setters pass only the handle of the given definition. Every call rethrows any exception left
 * pending by the native side. createObject returns a new instance, and Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
using System;
using System.Runtime.InteropServices;

public class OdTvSectionGeometryTraits : OdTvIObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Keeps the original pointer in swigCPtr and hands the base the upcast one; cMemoryOwn decides
  /// whether Dispose deletes the native traits.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSectionGeometryTraits(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSectionGeometryTraits obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle afterward stop a repeated Dispose
  /// from deleting the native traits twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSectionGeometryTraits(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The color wrapper is built with false as its second argument, as are those from getLineWeight
  /// and getTransparency, while getMaterial and getFill pass true. Keep each flag matched to its
  /// getter when editing, because this argument is what differs between them.
  /// </summary>
  public virtual OdTvColorDef getColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getColor(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLineWeightDef getLineWeight() {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getLineWeight(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with true as the second argument, unlike the color, line weight and transparency
  /// wrappers.
  /// </summary>
  public virtual OdTvMaterialDef getMaterial() {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getMaterial(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTransparencyDef getTransparency() {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getTransparency(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvHatchPatternDef getFill() {
    OdTvHatchPatternDef ret = new OdTvHatchPatternDef(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getFill(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 16-bit value is returned unmodified; this wrapper gives no meaning to its bits and does
  /// not reset them.
  /// </summary>
  public virtual ushort getChangedTraits() {
    ushort ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getChangedTraits(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of trueColor is sent across. The managed object is neither stored nor disposed
  /// here, so the caller still controls its lifetime.
  /// </summary>
  public virtual void setColor(OdTvColorDef trueColor) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_setColor(swigCPtr, OdTvColorDef.getCPtr(trueColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLineWeight(OdTvLineWeightDef lineWeight) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_setLineWeight(swigCPtr, OdTvLineWeightDef.getCPtr(lineWeight));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setMaterial(OdTvMaterialDef materialId) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_setMaterial(swigCPtr, OdTvMaterialDef.getCPtr(materialId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTransparency(OdTvTransparencyDef transparency) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_setTransparency(swigCPtr, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setFill(OdTvHatchPatternDef fill) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_setFill(swigCPtr, OdTvHatchPatternDef.getCPtr(fill));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the processing switch from native on each call; setProcessingEnabled writes it through
  /// its own separate native entry.
  /// </summary>
  public virtual bool isProcessingEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_isProcessingEnabled(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProcessingEnabled(bool bEnabled) {
    TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_setProcessingEnabled(swigCPtr, bEnabled);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the factory's native pointer to GetObject with both flags true, as in the other
  /// factories in these wrappers.
  /// </summary>
  public static OdTvSectionGeometryTraits createObject() {
    OdTvSectionGeometryTraits ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSectionGeometryTraits>(TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_createObject(), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, so it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvSectionGeometryTraits_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
