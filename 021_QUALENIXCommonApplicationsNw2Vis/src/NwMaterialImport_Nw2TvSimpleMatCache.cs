/*
 * Wraps a native object that holds a material's parameter values, so C# code can read its colors,
 * shininess and transparency. The two public constructors build the native object from a material
 * object id or a material attribute and take ownership of it; the pointer-based constructor adopts
 * an existing pointer with an ownership flag the caller chooses. Every getter passes the stored
 * handle to a native call and then rethrows any exception the native side left pending. Dispose or
 * the finalizer frees the native object at most once and zeroes the handle.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>Simple structure to keep material parameters value</summary>
public class NwMaterialImport_Nw2TvSimpleMatCache : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as its owner, so the wrapper stays reachable while a
  /// native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; false when some other owner frees it, in
  /// which case disposal only clears the handle.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public NwMaterialImport_Nw2TvSimpleMatCache(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(NwMaterialImport_Nw2TvSimpleMatCache obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NwMaterialImport_Nw2TvSimpleMatCache() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent disposal of the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed below, so a second
          // Dispose or a later finalizer run finds a zero handle and does nothing.
          swigCMemOwn = false;
          Nw2Visualize_GlobalsPINVOKE.delete_NwMaterialImport_Nw2TvSimpleMatCache(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public NwMaterialImport_Nw2TvSimpleMatCache(QUALENIX.BimNv.TNW_Db.OdNwObjectId nwMaterialId) : this(Nw2Visualize_GlobalsPINVOKE.new_NwMaterialImport_Nw2TvSimpleMatCache__SWIG_0(QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr(nwMaterialId)), true) {
    // Failures during native construction are recorded rather than thrown across the boundary;
    // this check rethrows them as managed exceptions.
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public NwMaterialImport_Nw2TvSimpleMatCache(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute pMaterialAttr) : this(Nw2Visualize_GlobalsPINVOKE.new_NwMaterialImport_Nw2TvSimpleMatCache__SWIG_1(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(pMaterialAttr)), true) {
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(NwMaterialImport_Nw2TvSimpleMatCache other) {
    // The other object is passed by handle, so a null argument becomes a zero pointer.
    bool ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_IsEqual(swigCPtr, NwMaterialImport_Nw2TvSimpleMatCache.getCPtr(other));
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colors are returned as raw unsigned integers, without conversion on the managed side.
  /// </summary>
  public uint getAmbient() {
    uint ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_getAmbient(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getDiffuse() {
    uint ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_getDiffuse(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEmissive() {
    uint ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_getEmissive(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSpecular() {
    uint ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_getSpecular(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shininess and transparency are returned as floats straight from the native object.
  /// </summary>
  public float getShininess() {
    float ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_getShininess(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getTransparency() {
    float ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_Nw2TvSimpleMatCache_getTransparency(swigCPtr);
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
