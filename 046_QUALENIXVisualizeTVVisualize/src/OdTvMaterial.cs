/*
 * Wraps one native material object so managed code can read and change its lighting and texture
 * settings: name, description, ambient, diffuse, specular, emission, opacity, bump, tint,
 * reflectivity, secondary colors, shadows, normal maps, cutouts, refraction, two-sidedness and
 * roughness. Every member follows one path: turn each managed argument into a raw handle or an
 * int, call the matching native entry point, check for a pending native exception and throw it,
 * then cast or wrap the raw result. Color and map arguments go through their own getCPtr so a null
 * argument becomes a zero handle. Dispose deletes the native object only when this wrapper owns
 * it, and clears the handle for every later call.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two pointers to one native object: the base class gets the upcast pointer for its own
/// members, and this class keeps the material pointer for the material-specific calls.
/// </summary>
public class OdTvMaterial : OdTvHandledIObject {
  /// <summary>
  /// Raw native material pointer used by every call in this class; a zero handle after Dispose.
  /// HandleRef keeps this wrapper reachable until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes an existing native pointer and does not create a native object. cMemoryOwn goes to the
  /// base class and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored without the upcast, because the material entry points expect the material pointer
    // itself and not the base-class view.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle the native calls expect. Every method below that takes an
  /// OdTvMaterial uses this helper, so null arguments need no separate check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMaterial obj) {
    // A null wrapper yields a HandleRef with IntPtr.Zero and no owner, so the native side receives
    // a zero pointer instead of a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native material under a lock on this instance, so two threads disposing the same
  /// wrapper run one after the other. A second call finds a zero handle and skips straight to the
  /// base dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper built with cMemoryOwn false
        // just drops its pointer and leaves the object alive.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if the delete throws, a later
          // Dispose never tries to delete the same object again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvMaterial(swigCPtr);
        }
        // Zeroing the handle makes each later method pass IntPtr.Zero to native code instead of a
        // pointer to a deleted object.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not this class had a live handle, so the base class can release its own
      // upcast pointer on every dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the managed string to the native setter. The native int result is cast straight to
  /// OdTvResult; C# does not check enum casts, so a value with no named member still comes back
  /// unchanged.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setName(swigCPtr, sName);
    // A native failure during the call is stored, not thrown across the native boundary; this
    // check rethrows it in managed code before the result is used. Each method below repeats the
    // same check right after its native call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Overload with a status argument: the native getter writes its status into rc by reference, and
  /// the name is the return value. The caller has to inspect rc, because a failed read can still
  /// return a string.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without a status argument; only a pending exception reports failure, so a caller
  /// that needs to tell an empty name from a failed read should use the rc overload.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setName, applied to the description text.
  /// </summary>
  public virtual OdTvResult setDescription(string sDescription) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setDescription(swigCPtr, sDescription);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the description and reports status through rc, as getName(ref rc) does.
  /// </summary>
  public virtual string getDescription(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getDescription__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the description read; a failure shows only as a thrown pending exception.
  /// </summary>
  public virtual string getDescription() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getDescription__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the handle of the caller's color object; a null color becomes a zero handle through
  /// OdTvMaterialColor.getCPtr.
  /// </summary>
  public virtual OdTvResult setAmbient(OdTvMaterialColor ambientColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setAmbient(swigCPtr, OdTvMaterialColor.getCPtr(ambientColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Wraps the returned native color with ownership true, so the new OdTvMaterialColor is
  /// responsible for deleting that native object when it is disposed. Each getter in this class
  /// that builds a color or map wrapper with true follows the same rule.
  /// </summary>
  public virtual OdTvMaterialColor getAmbient(ref OdTvResult rc) {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getAmbient__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ambient read without status; the returned wrapper owns its native color just as in the rc
  /// overload.
  /// </summary>
  public virtual OdTvMaterialColor getAmbient() {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getAmbient__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Diffuse takes a color and a map together, both sent as handles; either may be null and then
  /// arrives as a zero handle.
  /// </summary>
  public virtual OdTvResult setDiffuse(OdTvMaterialColor diffuseColor, OdTvMaterialMap diffuseMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setDiffuse(swigCPtr, OdTvMaterialColor.getCPtr(diffuseColor), OdTvMaterialMap.getCPtr(diffuseMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Unlike getAmbient, this reader returns only a status. The caller supplies existing color and
  /// map objects and the native call receives their handles, so any values it writes end up in
  /// those objects, not in new wrappers.
  /// </summary>
  public virtual OdTvResult getDiffuse(OdTvMaterialColor diffuseColor, OdTvMaterialMap diffuseMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getDiffuse(swigCPtr, OdTvMaterialColor.getCPtr(diffuseColor), OdTvMaterialMap.getCPtr(diffuseMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Two-argument specular form: color handle plus a gloss factor passed by value, with no map.
  /// </summary>
  public virtual OdTvResult setSpecular(OdTvMaterialColor specularColor, double dGlossFactor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSpecular__SWIG_0(swigCPtr, OdTvMaterialColor.getCPtr(specularColor), dGlossFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The gloss factor comes back through out, so it is always assigned when the method returns
  /// normally. The color is a caller-supplied object whose handle the native side receives.
  /// </summary>
  public virtual OdTvResult getSpecular(OdTvMaterialColor specularColor, out double dGlossFactor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSpecular__SWIG_0(swigCPtr, OdTvMaterialColor.getCPtr(specularColor), out dGlossFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Three-argument specular form that also passes a map handle; the SWIG_0 and SWIG_1 suffixes
  /// pick separate native entry points for the two overloads.
  /// </summary>
  public virtual OdTvResult setSpecular(OdTvMaterialColor specularColor, OdTvMaterialMap specularMap, double dGlossFactor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSpecular__SWIG_1(swigCPtr, OdTvMaterialColor.getCPtr(specularColor), OdTvMaterialMap.getCPtr(specularMap), dGlossFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Mirror of the three-argument setter: color and map are caller-supplied objects, and the gloss
  /// factor is an out value.
  /// </summary>
  public virtual OdTvResult getSpecular(OdTvMaterialColor specularColor, OdTvMaterialMap specularMap, out double dGlossFactor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSpecular__SWIG_1(swigCPtr, OdTvMaterialColor.getCPtr(specularColor), OdTvMaterialMap.getCPtr(specularMap), out dGlossFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Emission, like diffuse, sends a color and a map handle in one call.
  /// </summary>
  public virtual OdTvResult setEmission(OdTvMaterialColor emissionColor, OdTvMaterialMap emissionMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setEmission(swigCPtr, OdTvMaterialColor.getCPtr(emissionColor), OdTvMaterialMap.getCPtr(emissionMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a new owning color wrapper while the map goes in as a caller-supplied object; status
  /// is written to rc by reference.
  /// </summary>
  public virtual OdTvMaterialColor getEmission(OdTvMaterialMap emissionMap, ref OdTvResult rc) {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getEmission__SWIG_0(swigCPtr, OdTvMaterialMap.getCPtr(emissionMap), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same emission read without a status argument; only a pending exception signals failure.
  /// </summary>
  public virtual OdTvMaterialColor getEmission(OdTvMaterialMap emissionMap) {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getEmission__SWIG_1(swigCPtr, OdTvMaterialMap.getCPtr(emissionMap)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so its numeric values have to match the native
  /// enumeration.
  /// </summary>
  public virtual OdTvResult setLuminanceMode(OdTvMaterial_LuminanceMode mode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setLuminanceMode(swigCPtr, (int)mode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The native int is cast back to OdTvMaterial_LuminanceMode with no range check; an unnamed
  /// value passes through as its number.
  /// </summary>
  public virtual OdTvMaterial_LuminanceMode getLuminanceMode(ref OdTvResult rc) {
    OdTvMaterial_LuminanceMode ret = (OdTvMaterial_LuminanceMode)TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getLuminanceMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the luminance mode read, with the same unchecked cast.
  /// </summary>
  public virtual OdTvMaterial_LuminanceMode getLuminanceMode() {
    OdTvMaterial_LuminanceMode ret = (OdTvMaterial_LuminanceMode)TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getLuminanceMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the gloss value unchanged; this managed wrapper does no range check on it.
  /// </summary>
  public virtual OdTvResult setSpecularGloss(double dSpecularGloss) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSpecularGloss(swigCPtr, dSpecularGloss);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the gloss as the method value and the status through rc.
  /// </summary>
  public virtual double getSpecularGloss(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSpecularGloss__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gloss read without status.
  /// </summary>
  public virtual double getSpecularGloss() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSpecularGloss__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opacity with a map: the percentage is passed unchanged and the map as a handle, null giving a
  /// zero handle.
  /// </summary>
  public virtual OdTvResult setOpacity(double dOpacityPercentage, OdTvMaterialMap pOpacityMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setOpacity__SWIG_0(swigCPtr, dOpacityPercentage, OdTvMaterialMap.getCPtr(pOpacityMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Opacity without a map uses a separate native entry point rather than passing a null map to the
  /// first overload.
  /// </summary>
  public virtual OdTvResult setOpacity(double dOpacityPercentage) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setOpacity__SWIG_1(swigCPtr, dOpacityPercentage);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The percentage returns through out and the map is a caller-supplied object handed over by
  /// handle.
  /// </summary>
  public virtual OdTvResult getOpacity(out double opacityPercent, OdTvMaterialMap opacityMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getOpacity(swigCPtr, out opacityPercent, OdTvMaterialMap.getCPtr(opacityMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Bump is map-only; the caller's map is sent as a handle.
  /// </summary>
  public virtual OdTvResult setBump(OdTvMaterialMap bumpMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setBump(swigCPtr, OdTvMaterialMap.getCPtr(bumpMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns only a status; any bump data read goes into the caller's map object through its
  /// handle.
  /// </summary>
  public virtual OdTvResult getBump(OdTvMaterialMap bumpMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getBump(swigCPtr, OdTvMaterialMap.getCPtr(bumpMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sets the tint color together with an explicit enable flag.
  /// </summary>
  public virtual OdTvResult setTint(OdTvMaterialColor tintColor, bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setTint__SWIG_0(swigCPtr, OdTvMaterialColor.getCPtr(tintColor), bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Tint overload without the flag, mapped to its own native entry point; the flag used there is
  /// decided on the native side.
  /// </summary>
  public virtual OdTvResult setTint(OdTvMaterialColor tintColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setTint__SWIG_1(swigCPtr, OdTvMaterialColor.getCPtr(tintColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The bool return is the tint result and the color is a caller-supplied object read through its
  /// handle; status goes to rc.
  /// </summary>
  public virtual bool getTint(OdTvMaterialColor tintColor, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getTint__SWIG_0(swigCPtr, OdTvMaterialColor.getCPtr(tintColor), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same tint read without status.
  /// </summary>
  public virtual bool getTint(OdTvMaterialColor tintColor) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getTint__SWIG_1(swigCPtr, OdTvMaterialColor.getCPtr(tintColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Full reflectivity form: value, type enum sent as int, and a texture file name string.
  /// </summary>
  public virtual OdTvResult setReflectivity(double reflectivity, OdTvMaterial_ReflectivityType type, string textureSourceFileName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setReflectivity__SWIG_0(swigCPtr, reflectivity, (int)type, textureSourceFileName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Drops the file name and calls a separate native entry point.
  /// </summary>
  public virtual OdTvResult setReflectivity(double reflectivity, OdTvMaterial_ReflectivityType type) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setReflectivity__SWIG_1(swigCPtr, reflectivity, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Value-only reflectivity form; the type and file name are left to the native side.
  /// </summary>
  public virtual OdTvResult setReflectivity(double reflectivity) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setReflectivity__SWIG_2(swigCPtr, reflectivity);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Only member here that marshals a string by reference by hand: the managed string is copied to
  /// unmanaged memory, the native call may replace the pointer, and the caller's string is updated
  /// only when it does.
  /// </summary>
  public virtual OdTvResult getReflectivity(out double reflectivity, out OdTvMaterial_ReflectivityType type, ref string textureSourceFileName) {
    // Allocates a UTF-16 copy in COM task memory; a null string gives IntPtr.Zero, so the native
    // call then starts from a zero pointer.
    global::System.IntPtr textureSourceFileName_ptr = Marshal.StringToCoTaskMemUni(textureSourceFileName);
    // Saves the starting address so the finally block can tell whether the native call put a
    // different string there.
    global::System.IntPtr textureSourceFileName_ptrInitial = textureSourceFileName_ptr;
    try
    {
      // textureSourceFileName_ptr is passed by ref, so after this call it may point to a new
      // string from native code.
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getReflectivity__SWIG_0(swigCPtr, out reflectivity, out type, ref textureSourceFileName_ptr);
      // Throwing here still runs the finally block, so textureSourceFileName is updated and memory
      // freed before the exception reaches the caller.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdTvResult)ret;
    }
    finally
    {
      // Example: the caller passes "a.png" at address P; if the native call leaves P, the caller's
      // string stays "a.png"; if it sets address Q, the string is rebuilt from Q. An unchanged
      // pointer means no new name was given.
      if (textureSourceFileName_ptr != textureSourceFileName_ptrInitial) textureSourceFileName = Marshal.PtrToStringUni(textureSourceFileName_ptr);
      // Frees whatever the pointer holds now, either the original copy or the pointer returned by
      // the native call; FreeCoTaskMem ignores IntPtr.Zero, so the null-string case is harmless
      // here.
      Marshal.FreeCoTaskMem(textureSourceFileName_ptr);
    }
  }

  /// <summary>
  /// Reflectivity read without a file name; value and type are both out values, so both are
  /// assigned on a normal return.
  /// </summary>
  public virtual OdTvResult getReflectivity(out double reflectivity, out OdTvMaterial_ReflectivityType type) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getReflectivity__SWIG_1(swigCPtr, out reflectivity, out type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Softness is a byte, so the managed type alone limits it to 0–255 before it is sent.
  /// </summary>
  public virtual OdTvResult setReflectivitySoftness(byte softness) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setReflectivitySoftness(swigCPtr, softness);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Softness read with status through rc.
  /// </summary>
  public virtual byte getReflectivitySoftness(ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getReflectivitySoftness__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Softness read without status.
  /// </summary>
  public virtual byte getReflectivitySoftness() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getReflectivitySoftness__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Secondary colors follow the primary ones: the color object is sent only as a handle.
  /// </summary>
  public virtual OdTvResult setSecondaryAmbient(OdTvMaterialColor ambientColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSecondaryAmbient(swigCPtr, OdTvMaterialColor.getCPtr(ambientColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns a new owning color wrapper and writes status to rc.
  /// </summary>
  public virtual OdTvMaterialColor getSecondaryAmbient(ref OdTvResult rc) {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondaryAmbient__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without status; the wrapper still owns its native color.
  /// </summary>
  public virtual OdTvMaterialColor getSecondaryAmbient() {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondaryAmbient__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the secondary diffuse color only; unlike setDiffuse there is no map argument.
  /// </summary>
  public virtual OdTvResult setSecondaryDiffuse(OdTvMaterialColor diffuseColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSecondaryDiffuse(swigCPtr, OdTvMaterialColor.getCPtr(diffuseColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Owning wrapper plus rc status, as in getSecondaryAmbient.
  /// </summary>
  public virtual OdTvMaterialColor getSecondaryDiffuse(ref OdTvResult rc) {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondaryDiffuse__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free secondary diffuse read.
  /// </summary>
  public virtual OdTvMaterialColor getSecondaryDiffuse() {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondaryDiffuse__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Secondary specular takes a color only, with no gloss or map argument.
  /// </summary>
  public virtual OdTvResult setSecondarySpecular(OdTvMaterialColor specularColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSecondarySpecular(swigCPtr, OdTvMaterialColor.getCPtr(specularColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Owning color wrapper with status through rc.
  /// </summary>
  public virtual OdTvMaterialColor getSecondarySpecular(ref OdTvResult rc) {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondarySpecular__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free secondary specular read.
  /// </summary>
  public virtual OdTvMaterialColor getSecondarySpecular() {
    OdTvMaterialColor ret = new OdTvMaterialColor(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondarySpecular__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The secondary opacity is a plain double with no map argument.
  /// </summary>
  public virtual OdTvResult setSecondaryOpacity(double opacityPercentage) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSecondaryOpacity(swigCPtr, opacityPercentage);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the value and writes status through rc.
  /// </summary>
  public virtual double getSecondaryOpacity(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondaryOpacity__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only form of the same read.
  /// </summary>
  public virtual double getSecondaryOpacity() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSecondaryOpacity__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a bool flag as is; the result is cast to OdTvResult like every other setter.
  /// </summary>
  public virtual OdTvResult setSupportNonTextureMode(bool bNonTextureMode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setSupportNonTextureMode(swigCPtr, bNonTextureMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Flag read with status through rc.
  /// </summary>
  public virtual bool getSupportNonTextureMode(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSupportNonTextureMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag read without status.
  /// </summary>
  public virtual bool getSupportNonTextureMode() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getSupportNonTextureMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-value form: the shadow opacity effect together with the non-shadow lights merge effect.
  /// </summary>
  public virtual OdTvResult setShadowsOpacityEffect(double dShadowsOpacityEffect, double dNonShadowLightsMergeEffect) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setShadowsOpacityEffect__SWIG_0(swigCPtr, dShadowsOpacityEffect, dNonShadowLightsMergeEffect);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// One-value form with its own native entry point; the second value is decided on the native
  /// side.
  /// </summary>
  public virtual OdTvResult setShadowsOpacityEffect(double dShadowsOpacityEffect) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setShadowsOpacityEffect__SWIG_1(swigCPtr, dShadowsOpacityEffect);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Three getShadowsOpacityEffect overloads map to three native entry points; this one sends a
  /// double argument and also returns status through rc.
  /// </summary>
  public virtual double getShadowsOpacityEffect(double dNonShadowLightsMergeEffect, ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getShadowsOpacityEffect__SWIG_0(swigCPtr, dNonShadowLightsMergeEffect, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getShadowsOpacityEffect(double dNonShadowLightsMergeEffect) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getShadowsOpacityEffect__SWIG_1(swigCPtr, dNonShadowLightsMergeEffect);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zero-argument form; only a pending exception signals failure.
  /// </summary>
  public virtual double getShadowsOpacityEffect() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getShadowsOpacityEffect__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum flag sent as int, with a maximum specular factor passed by value.
  /// </summary>
  public virtual OdTvResult setUseVisualStyleSpecular(OdTvMaterial_VisualStyleSpecular flag, double dMaxSpecularFactor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setUseVisualStyleSpecular__SWIG_0(swigCPtr, (int)flag, dMaxSpecularFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Flag-only overload with its own native entry point.
  /// </summary>
  public virtual OdTvResult setUseVisualStyleSpecular(OdTvMaterial_VisualStyleSpecular flag) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setUseVisualStyleSpecular__SWIG_1(swigCPtr, (int)flag);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Result cast back to OdTvMaterial_VisualStyleSpecular without a range check; status is returned
  /// through rc.
  /// </summary>
  public virtual OdTvMaterial_VisualStyleSpecular getUseVisualStyleSpecular(double dMaxSpecularFactor, ref OdTvResult rc) {
    OdTvMaterial_VisualStyleSpecular ret = (OdTvMaterial_VisualStyleSpecular)TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getUseVisualStyleSpecular__SWIG_0(swigCPtr, dMaxSpecularFactor, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvMaterial_VisualStyleSpecular getUseVisualStyleSpecular(double dMaxSpecularFactor) {
    OdTvMaterial_VisualStyleSpecular ret = (OdTvMaterial_VisualStyleSpecular)TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getUseVisualStyleSpecular__SWIG_1(swigCPtr, dMaxSpecularFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless form of the same read; each of the three overloads calls its own native
  /// function.
  /// </summary>
  public virtual OdTvMaterial_VisualStyleSpecular getUseVisualStyleSpecular() {
    OdTvMaterial_VisualStyleSpecular ret = (OdTvMaterial_VisualStyleSpecular)TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getUseVisualStyleSpecular__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normal map, method enum as int and strength all go in one call, so they are set together.
  /// </summary>
  public virtual OdTvResult setNormalMap(OdTvMaterialMap normalMap, OdTvMaterial_NormalMapMethod method, double strength) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setNormalMap(swigCPtr, OdTvMaterialMap.getCPtr(normalMap), (int)method, strength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Method and strength come back as out values; the map is a caller-supplied object read through
  /// its handle. The out enum is filled by the native call directly, with no managed cast.
  /// </summary>
  public virtual OdTvResult getNormalMap(OdTvMaterialMap normalMap, out OdTvMaterial_NormalMapMethod method, out double strength) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getNormalMap(swigCPtr, OdTvMaterialMap.getCPtr(normalMap), out method, out strength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Cutouts take only a map handle.
  /// </summary>
  public virtual OdTvResult setCutouts(OdTvMaterialMap cutoutsMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setCutouts(swigCPtr, OdTvMaterialMap.getCPtr(cutoutsMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Unlike getBump, this returns a new OdTvMaterialMap that owns its native map, with status
  /// through rc.
  /// </summary>
  public virtual OdTvMaterialMap getCutouts(ref OdTvResult rc) {
    OdTvMaterialMap ret = new OdTvMaterialMap(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getCutouts__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free cutouts read returning an owning map wrapper.
  /// </summary>
  public virtual OdTvMaterialMap getCutouts() {
    OdTvMaterialMap ret = new OdTvMaterialMap(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getCutouts__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection map handle, null giving a zero handle.
  /// </summary>
  public virtual OdTvResult setReflectionMap(OdTvMaterialMap reflectionMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setReflectionMap(swigCPtr, OdTvMaterialMap.getCPtr(reflectionMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns an owning map wrapper, like getCutouts.
  /// </summary>
  public virtual OdTvMaterialMap getReflectionMap(ref OdTvResult rc) {
    OdTvMaterialMap ret = new OdTvMaterialMap(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getReflectionMap__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free reflection map read.
  /// </summary>
  public virtual OdTvMaterialMap getReflectionMap() {
    OdTvMaterialMap ret = new OdTvMaterialMap(TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getReflectionMap__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Refraction index by value and map by handle, in a single call.
  /// </summary>
  public virtual OdTvResult setRefraction(double refractionIndex, OdTvMaterialMap refractionMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setRefraction(swigCPtr, refractionIndex, OdTvMaterialMap.getCPtr(refractionMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The index returns through out and the map is a caller-supplied object.
  /// </summary>
  public virtual OdTvResult getRefraction(out double refractionIndex, OdTvMaterialMap refractionMap) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getRefraction(swigCPtr, out refractionIndex, OdTvMaterialMap.getCPtr(refractionMap));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Two-sided rendering flag, sent as a bool.
  /// </summary>
  public virtual OdTvResult setTwoSided(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setTwoSided(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Flag read with status through rc; the bool return alone does not show whether the read
  /// succeeded.
  /// </summary>
  public virtual bool getTwoSided(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getTwoSided__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getTwoSided() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getTwoSided__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Roughness map handle plus a strength value.
  /// </summary>
  public virtual OdTvResult setRoughness(OdTvMaterialMap roughnessMap, double strength) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_setRoughness(swigCPtr, OdTvMaterialMap.getCPtr(roughnessMap), strength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Strength as an out value; the map is a caller-supplied object read through its handle.
  /// </summary>
  public virtual OdTvResult getRoughness(OdTvMaterialMap roughnessMap, out double strength) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getRoughness(swigCPtr, OdTvMaterialMap.getCPtr(roughnessMap), out strength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends this material's handle, the target id's handle and the resolver's handle; a null
  /// resolver becomes a zero handle through getCPtr.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvMaterialId targetMaterialId, OdTvAttributeResolver pResolver) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_copyTo(swigCPtr, OdTvMaterialId.getCPtr(targetMaterialId), OdTvAttributeResolver.getCPtr(pResolver));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Static and marked new, so it hides the base-class method of the same name; it works on a raw
  /// pointer rather than on this instance and returns the class name string the native side reports
  /// for that pointer.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMaterial_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
