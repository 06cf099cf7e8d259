/*
 * Wraps a native layer object behind a HandleRef so C# code can read and change its visibility,
 * name, color, line weight, linetype, description, transparency, material, by-block flag and
 * total-invisibility flag, and copy it to another layer. Each method hands swigCPtr to a matching
 * TV_Visualize_GlobalsPINVOKE entry point, then checks SWIGPendingException and rethrows any
 * exception queued during the native call before returning. Setters turn the native int into
 * OdTvResult, and each getter has two overloads, one filling a ref OdTvResult and one without.
 * Dispose zeroes the handle, so any call made after it passes a zero handle to native code.
 */
using System.Runtime.InteropServices;
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is constructed with the pointer after OdTvLayer_SWIGUpcast, while this class
/// keeps the pointer it was given for the layer-specific entry points.
/// </summary>
public class OdTvLayer : OdTvHandledIObject {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable until
  /// each P/Invoke call that receives it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes only to the base constructor; Dispose later reads the inherited swigCMemOwn
  /// flag to decide whether to delete the native layer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLayer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvLayer_SWIGUpcast(cPtr), cMemoryOwn) {
    // The original cPtr is stored, not the upcast one, because every OdTvLayer_* entry point below
    // receives swigCPtr.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can pass null straight
  /// into a native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLayer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two concurrent Dispose calls cannot both reach
  /// delete_OdTvLayer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a later Dispose on the same wrapper skips
          // deletion even though the lock is held by the same thread.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLayer(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block entirely.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base cleanup runs whether or not a handle was still held, and still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native int is cast to OdTvResult without a range check, so a code the enum doesn't declare
  /// still comes back as that raw value.
  /// </summary>
  public virtual OdTvResult setVisible(bool bVisible) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setVisible(swigCPtr, bVisible);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Because rc is a ref parameter, the caller must assign it before the call; the native side
  /// writes the status into it, while the parameterless overload below reports no status.
  /// </summary>
  public virtual bool getVisible(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getVisible__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getVisible() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getVisible__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// color is passed by handle through getCPtr, so a null color becomes a zero handle here rather
  /// than a NullReferenceException.
  /// </summary>
  public virtual OdTvResult setColor(OdTvColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setColor(swigCPtr, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with true as cMemoryOwn, the same flag that in OdTvLayerDef
  /// makes Dispose delete the native object, so the caller should dispose the returned
  /// OdTvColorDef.
  /// </summary>
  public virtual OdTvColorDef getColor(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getColor__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership handling as the rc overload; only the status reporting differs.
  /// </summary>
  public virtual OdTvColorDef getColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getColor__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other definition setters, lw goes by handle, so null becomes a zero handle.
  /// </summary>
  public virtual OdTvResult setLineWeight(OdTvLineWeightDef lw) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setLineWeight(swigCPtr, OdTvLineWeightDef.getCPtr(lw));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The OdTvLineWeightDef wrapper is built before the pending-exception check, so it already
  /// exists when a native exception is rethrown.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight(ref OdTvResult rc) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getLineWeight__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLineWeightDef getLineWeight() {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getLineWeight__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// linetypeDef is passed by handle; the result code is the only report of whether the native side
  /// accepted it.
  /// </summary>
  public virtual OdTvResult setLinetype(OdTvLinetypeDef linetypeDef) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setLinetype(swigCPtr, OdTvLinetypeDef.getCPtr(linetypeDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a new wrapper that owns its pointer, as with getColor.
  /// </summary>
  public virtual OdTvLinetypeDef getLinetype(ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getLinetype__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvLinetypeDef getLinetype() {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getLinetype__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The description string is handed to native code as is, with no checks on the C# side.
  /// </summary>
  public virtual OdTvResult setDescription(string sDescription) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setDescription(swigCPtr, sDescription);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual string getDescription(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getDescription__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDescription() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getDescription__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// transparency goes by handle through getCPtr, so null maps to a zero handle.
  /// </summary>
  public virtual OdTvResult setTransparency(OdTvTransparencyDef transparency) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setTransparency(swigCPtr, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a new OdTvTransparencyDef created with ownership true.
  /// </summary>
  public virtual OdTvTransparencyDef getTransparency(ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getTransparency__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTransparencyDef getTransparency() {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getTransparency__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// material is passed by handle; the call's outcome comes back only as the OdTvResult.
  /// </summary>
  public virtual OdTvResult setMaterial(OdTvMaterialDef material) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setMaterial(swigCPtr, OdTvMaterialDef.getCPtr(material));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a new OdTvMaterialDef created with ownership true; dispose it when done.
  /// </summary>
  public virtual OdTvMaterialDef getMaterial(ref OdTvResult rc) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getMaterial__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvMaterialDef getMaterial() {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvLayer_getMaterial__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bIsByBlock is stored through its own native setter, separate from the other layer properties.
  /// </summary>
  public virtual OdTvResult setIsByBlock(bool bIsByBlock) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setIsByBlock(swigCPtr, bIsByBlock);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getIsByBlock(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getIsByBlock__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getIsByBlock() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getIsByBlock__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has its own native setter and getter, apart from setVisible and getVisible; nothing in this
  /// class links the two flags.
  /// </summary>
  public virtual OdTvResult setTotallyInvisible(bool bTotallyInvisible) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_setTotallyInvisible(swigCPtr, bTotallyInvisible);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getTotallyInvisible(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getTotallyInvisible__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getTotallyInvisible() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getTotallyInvisible__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the target id and the resolver go by handle, so null for either becomes a zero handle;
  /// this layer is the source of the copy.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvLayerId targetLayerId, OdTvAttributeResolver pResolver) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_copyTo(swigCPtr, OdTvLayerId.getCPtr(targetLayerId), OdTvAttributeResolver.getCPtr(pResolver));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Static and takes a raw IntPtr, so it needs no wrapper instance and uses no swigCPtr.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLayer_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
