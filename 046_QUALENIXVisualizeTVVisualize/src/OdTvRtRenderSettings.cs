/*
 * Exposes a native render-settings object to managed code through a wrapper class. Each public
 * method forwards the stored native handle and its own arguments to a matching static entry point
 * in TV_Visualize_GlobalsPINVOKE, then hands back the result. Every setter and getter, and also
 * copyTo and getRealClassName, checks the shared pending-exception slot right after the native
 * call and rethrows what it finds, so errors recorded on the native side surface as managed
 * exceptions before any result is used. Setters return an OdTvResult status, and many getters come
 * in pairs: one writes a status into a ref argument, the other returns only the value. The handle
 * is fixed at construction and cleared by Dispose, which deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native pointer. The base class receives the upcast form, and this class
/// keeps the pointer it was given for its own entry points. The upcast pointer may differ from the
/// original, so calls made here and calls made through base members may use different addresses for
/// the same object.
/// </summary>
public class OdTvRtRenderSettings : OdTvHandledIObject {
  /// <summary>
  /// Handle passed as the first argument of every instance entry-point call below. Because it is a
  /// HandleRef tied to this wrapper, the wrapper cannot be collected while a native call that uses
  /// it is still running. It is set once in the constructor and reset to zero only by Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
object locker = new object();

  /// <summary>
  /// cMemoryOwn says whether this wrapper must delete the native object. It goes to the base, and
  /// Dispose later reads it back through the inherited swigCMemOwn flag. The attribute only hides
  /// the constructor from editor completion; it stays public and callable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRtRenderSettings(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer exactly as received, not the upcast one given to the base, because this
    // class passes it to the OdTvRtRenderSettings_ entry points.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null argument gives a HandleRef with
  /// no owner and IntPtr.Zero, so the native side receives a null pointer and the managed side
  /// throws no NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvRtRenderSettings obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object while holding a lock on this instance, so two threads disposing at
  /// the same moment cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, or the wrapper was built from a zero pointer. In
      // that case the owned-object block is skipped and only the base Dispose runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means that if delete_OdTvRtRenderSettings throws,
          // a later Dispose call will not try to delete the same object a second time.
          swigCMemOwn = false;
          // Reached only for owned objects. A wrapper created with cMemoryOwn false leaves the
          // native object alive for whatever code owns it.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvRtRenderSettings(swigCPtr);
        }
        // With the handle reset to zero, a repeated Dispose skips this block. None of the methods
        // below tests the handle, so a call made after disposal forwards the zero handle to the
        // native side as it is.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock on every Dispose call, whether first or repeated and whether or not
      // the block above ran, so the base disposal path is always reached.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends the new name and converts the native integer status to OdTvResult. A C# enum cast does
  /// no range check, so a code with no matching member is still returned, carrying its raw number.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setName(swigCPtr, sName);
    // The native glue records failures in SWIGPendingException rather than throwing through the
    // call. Checking right here rethrows such a failure before the returned integer, which may
    // carry no meaning after an error, is cast and given to the caller.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Status overload. Because rc is passed by ref, the caller must assign it before the call, and
  /// the native side writes this read's status into it. The name itself is the return value.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query through a separate entry point with no status argument. A failure is visible to the
  /// caller only if the native side records a pending exception.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A bool return cannot tell "not default" apart from "query failed", so read rc before trusting
  /// a false result.
  /// </summary>
  public virtual bool isDefault(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_isDefault__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isDefault. Callers who must tell a false answer from a failed call should
  /// use the ref overload instead.
  /// </summary>
  public virtual bool isDefault() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_isDefault__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool goes straight through. The returned status is the only sign of whether the native
  /// side accepted the change, and this wrapper makes no retry or rollback.
  /// </summary>
  public virtual OdTvResult setMaterialEnabled(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMaterialEnabled(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the flag from the native object at call time. rc receives the status of this read,
  /// independent of the result of any earlier setMaterialEnabled call.
  /// </summary>
  public virtual bool getMaterialEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaterialEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper keeps no copy of any setting, so every getter, this one included, crosses into
  /// native code and returns the current native value.
  /// </summary>
  public virtual bool getMaterialEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaterialEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the setter pattern: the argument goes out, an int status comes back, and a pending
  /// exception is rethrown between the two, so a status is never returned after a recorded error.
  /// </summary>
  public virtual OdTvResult setTextureSampling(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setTextureSampling(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Counterpart of setTextureSampling. Assign rc before calling, because ref arguments need a
  /// value, and test it afterwards.
  /// </summary>
  public virtual bool getTextureSampling(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTextureSampling__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only form of the texture-sampling query, served by its own entry point.
  /// </summary>
  public virtual bool getTextureSampling() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTextureSampling__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each property change is a separate boundary crossing. Setting many properties means one native
  /// call per setter, each with its own status to check.
  /// </summary>
  public virtual OdTvResult setBackFacesEnabled(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setBackFacesEnabled(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the stored back-face flag and writes this read's status into rc.
  /// </summary>
  public virtual bool getBackFacesEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getBackFacesEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free read of the back-face flag; errors show only as a rethrown pending exception.
  /// </summary>
  public virtual bool getBackFacesEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getBackFacesEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged. Whether shadows then actually appear may also depend on other
  /// settings, such as setShadowTypeOverride below, whose interplay is decided on the native side.
  /// </summary>
  public virtual OdTvResult setShadowsEnabled(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setShadowsEnabled(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads back the shadow flag together with a status in rc.
  /// </summary>
  public virtual bool getShadowsEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getShadowsEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only form of the shadow-flag query.
  /// </summary>
  public virtual bool getShadowsEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getShadowsEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles a flag held by the native object. As with the other boolean setters, true and false
  /// reach the native call as they are.
  /// </summary>
  public virtual OdTvResult setDiagnosticBackgroundEnabled(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setDiagnosticBackgroundEnabled(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the diagnostic-background flag and reports this read's status through rc.
  /// </summary>
  public virtual bool getDiagnosticBackgroundEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getDiagnosticBackgroundEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free read of the same flag, using a separate entry point.
  /// </summary>
  public virtual bool getDiagnosticBackgroundEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getDiagnosticBackgroundEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum setter: the argument is narrowed to its underlying int before the call, and the status
  /// comes back as an int cast to OdTvResult.
  /// </summary>
  public virtual OdTvResult setRendererType(OdTvRtRenderSettings_RendererType renderType) {
    // The enum's underlying number is what crosses the boundary. A member with value 2, for
    // example, arrives in native code as 2, so the managed enum's numbering has to line up with
    // the values the native side expects.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setRendererType(swigCPtr, (int)renderType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The native int is cast to the enum with no check. A value outside the declared members appears
  /// as a numbered enum value, so a switch on the result should have a default branch.
  /// </summary>
  public virtual OdTvRtRenderSettings_RendererType getRendererType(ref OdTvResult rc) {
    OdTvRtRenderSettings_RendererType ret = (OdTvRtRenderSettings_RendererType)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getRendererType__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only renderer-type query; the same unchecked cast applies.
  /// </summary>
  public virtual OdTvRtRenderSettings_RendererType getRendererType() {
    OdTvRtRenderSettings_RendererType ret = (OdTvRtRenderSettings_RendererType)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getRendererType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the quality level as its underlying int, so (OdTvRtRenderSettings_QualityLevel)7 would
  /// reach native code as 7 even if no member has that value.
  /// </summary>
  public virtual OdTvResult setRenderQuality(OdTvRtRenderSettings_QualityLevel renderQual) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setRenderQuality(swigCPtr, (int)renderQual);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the quality level back into the enum type and puts the status in rc.
  /// </summary>
  public virtual OdTvRtRenderSettings_QualityLevel getRenderQuality(ref OdTvResult rc) {
    OdTvRtRenderSettings_QualityLevel ret = (OdTvRtRenderSettings_QualityLevel)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getRenderQuality__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free quality-level query.
  /// </summary>
  public virtual OdTvRtRenderSettings_QualityLevel getRenderQuality() {
    OdTvRtRenderSettings_QualityLevel ret = (OdTvRtRenderSettings_QualityLevel)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getRenderQuality__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the default shader by enum value, passed as an int in the same way as the other enum
  /// setters.
  /// </summary>
  public virtual OdTvResult setDefaultShader(OdTvRtRenderSettings_DefaultShader shader) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setDefaultShader(swigCPtr, (int)shader);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the current default shader, with rc carrying the status of the read.
  /// </summary>
  public virtual OdTvRtRenderSettings_DefaultShader getDefaultShader(ref OdTvResult rc) {
    OdTvRtRenderSettings_DefaultShader ret = (OdTvRtRenderSettings_DefaultShader)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getDefaultShader__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only shader query through its own entry point.
  /// </summary>
  public virtual OdTvRtRenderSettings_DefaultShader getDefaultShader() {
    OdTvRtRenderSettings_DefaultShader ret = (OdTvRtRenderSettings_DefaultShader)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getDefaultShader__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the texture-quality enum as an int, and returns the native status.
  /// </summary>
  public virtual OdTvResult setTextureQuality(OdTvRtRenderSettings_TextureQuality texQlty) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setTextureQuality(swigCPtr, (int)texQlty);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Casts the native texture-quality value back to the enum without validation.
  /// </summary>
  public virtual OdTvRtRenderSettings_TextureQuality getTextureQuality(ref OdTvResult rc) {
    OdTvRtRenderSettings_TextureQuality ret = (OdTvRtRenderSettings_TextureQuality)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTextureQuality__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free texture-quality query.
  /// </summary>
  public virtual OdTvRtRenderSettings_TextureQuality getTextureQuality() {
    OdTvRtRenderSettings_TextureQuality ret = (OdTvRtRenderSettings_TextureQuality)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTextureQuality__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both counts are signed ints passed unchanged. setPixelSamples(4, 4) sends 4 and 4, and a
  /// negative such as -1 also goes through, leaving any range check to the native side.
  /// </summary>
  public virtual OdTvResult setPixelSamples(int nX, int nY) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPixelSamples(swigCPtr, nX, nY);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Unlike the paired getters, this one returns the status and delivers the values through out
  /// parameters. Both are marshalled back from the one native call, so nX and nY always come from
  /// the same moment.
  /// </summary>
  public virtual OdTvResult getPixelSamples(out int nX, out int nY) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getPixelSamples(swigCPtr, out nX, out nY);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The uint parameter rules out negative literals. Converting an int -1 with an unchecked cast
  /// gives 4294967295, and that large value is what the native side receives.
  /// </summary>
  public virtual OdTvResult setMaxBounces(uint nBounces) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMaxBounces(swigCPtr, nBounces);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the bounce limit as a uint and writes the read status into rc.
  /// </summary>
  public virtual uint getMaxBounces(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxBounces__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only bounce-limit query.
  /// </summary>
  public virtual uint getMaxBounces() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxBounces__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a count as an unsigned integer, forwarded unchanged. Zero is a valid uint and is passed
  /// like any other value.
  /// </summary>
  public virtual OdTvResult setMaxSelfReflections(uint nRels) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMaxSelfReflections(swigCPtr, nRels);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the self-reflection limit and writes the status into rc.
  /// </summary>
  public virtual uint getMaxSelfReflections(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxSelfReflections__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free self-reflection-limit query.
  /// </summary>
  public virtual uint getMaxSelfReflections() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxSelfReflections__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart for refractions, forwarded as a uint in the same way as setMaxSelfReflections.
  /// </summary>
  public virtual OdTvResult setMaxSelfRefractions(uint nRefs) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMaxSelfRefractions(swigCPtr, nRefs);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the refraction limit with a status.
  /// </summary>
  public virtual uint getMaxSelfRefractions(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxSelfRefractions__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only refraction-limit query.
  /// </summary>
  public virtual uint getMaxSelfRefractions() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxSelfRefractions__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fullest of five overloads. Each shorter overload drops trailing arguments and calls a
  /// different numbered entry point, so the values used for the omitted arguments are chosen on the
  /// native side, not in this class.
  /// </summary>
  public virtual OdTvResult setGeometryAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode, uint nMaxLeafPrims, uint nNodeDepth, bool bSort) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGeometryAccelerator__SWIG_0(swigCPtr, (int)treeType, (int)splitMode, nMaxLeafPrims, nNodeDepth, bSort);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Omits bSort. The other four values go through unchanged, with both enums narrowed to int.
  /// </summary>
  public virtual OdTvResult setGeometryAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode, uint nMaxLeafPrims, uint nNodeDepth) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGeometryAccelerator__SWIG_1(swigCPtr, (int)treeType, (int)splitMode, nMaxLeafPrims, nNodeDepth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Omits nNodeDepth and bSort; only the tree type, split mode and leaf limit are sent.
  /// </summary>
  public virtual OdTvResult setGeometryAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode, uint nMaxLeafPrims) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGeometryAccelerator__SWIG_2(swigCPtr, (int)treeType, (int)splitMode, nMaxLeafPrims);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends only the two enums. The leaf limit, depth and sort flag are left to the native call.
  /// </summary>
  public virtual OdTvResult setGeometryAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGeometryAccelerator__SWIG_3(swigCPtr, (int)treeType, (int)splitMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends only the tree type; every other accelerator value is left to the native call.
  /// </summary>
  public virtual OdTvResult setGeometryAccelerator(OdTvRtRenderSettings_AcceleratorType treeType) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGeometryAccelerator__SWIG_4(swigCPtr, (int)treeType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns all five accelerator values in one call through out parameters. The enum outs are
  /// passed straight to the PINVOKE declaration rather than cast from int here, and the status is
  /// the return value.
  /// </summary>
  public virtual OdTvResult getGeometryAccelerator(out OdTvRtRenderSettings_AcceleratorType treeType, out OdTvRtRenderSettings_SplitMethod splitMode, out uint nMaxLeafPrims, out uint nNodeDepth, out bool bSort) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGeometryAccelerator(swigCPtr, out treeType, out splitMode, out nMaxLeafPrims, out nNodeDepth, out bSort);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Mirrors setGeometryAccelerator but targets the primitive accelerator. It has the same
  /// five-overload scheme and the same native choice for omitted trailing arguments.
  /// </summary>
  public virtual OdTvResult setPrimitiveAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode, uint nMaxLeafPrims, uint nNodeDepth, bool bSort) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPrimitiveAccelerator__SWIG_0(swigCPtr, (int)treeType, (int)splitMode, nMaxLeafPrims, nNodeDepth, bSort);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Four-argument form without bSort, calling entry point _SWIG_1.
  /// </summary>
  public virtual OdTvResult setPrimitiveAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode, uint nMaxLeafPrims, uint nNodeDepth) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPrimitiveAccelerator__SWIG_1(swigCPtr, (int)treeType, (int)splitMode, nMaxLeafPrims, nNodeDepth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Three-argument form: tree type, split mode and leaf-primitive limit.
  /// </summary>
  public virtual OdTvResult setPrimitiveAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode, uint nMaxLeafPrims) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPrimitiveAccelerator__SWIG_2(swigCPtr, (int)treeType, (int)splitMode, nMaxLeafPrims);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Two-argument form, passing only the two enums as ints.
  /// </summary>
  public virtual OdTvResult setPrimitiveAccelerator(OdTvRtRenderSettings_AcceleratorType treeType, OdTvRtRenderSettings_SplitMethod splitMode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPrimitiveAccelerator__SWIG_3(swigCPtr, (int)treeType, (int)splitMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Single-argument form, passing only the tree type.
  /// </summary>
  public virtual OdTvResult setPrimitiveAccelerator(OdTvRtRenderSettings_AcceleratorType treeType) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPrimitiveAccelerator__SWIG_4(swigCPtr, (int)treeType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads back the primitive-accelerator values. As with the geometry version, the five outs and
  /// the status come from one native call.
  /// </summary>
  public virtual OdTvResult getPrimitiveAccelerator(out OdTvRtRenderSettings_AcceleratorType treeType, out OdTvRtRenderSettings_SplitMethod splitMode, out uint nMaxLeafPrims, out uint nNodeDepth, out bool bSort) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getPrimitiveAccelerator(swigCPtr, out treeType, out splitMode, out nMaxLeafPrims, out nNodeDepth, out bSort);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Fullest of three overloads. It carries a single-precision and a double-precision tolerance
  /// together with the override flag; the shorter forms leave the omitted tolerances to the native
  /// side.
  /// </summary>
  public virtual OdTvResult setToleranceOverride(bool bOverride, float fTol, double dTol) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setToleranceOverride__SWIG_0(swigCPtr, bOverride, fTol, dTol);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Omits dTol. Only the flag and the float tolerance are forwarded.
  /// </summary>
  public virtual OdTvResult setToleranceOverride(bool bOverride, float fTol) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setToleranceOverride__SWIG_1(swigCPtr, bOverride, fTol);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends only the override flag, with no tolerance values.
  /// </summary>
  public virtual OdTvResult setToleranceOverride(bool bOverride) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setToleranceOverride__SWIG_2(swigCPtr, bOverride);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The bool return, both tolerances and the status in rc all come from one native call. The
  /// tolerance outs are filled whatever the returned flag says.
  /// </summary>
  public virtual bool getToleranceOverride(out float fTol, out double dTol, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getToleranceOverride__SWIG_0(swigCPtr, out fTol, out dTol, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without a status; the flag and both tolerances still arrive together.
  /// </summary>
  public virtual bool getToleranceOverride(out float fTol, out double dTol) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getToleranceOverride__SWIG_1(swigCPtr, out fTol, out dTol);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a single float unchanged. Values such as 0.0f or negative numbers are not checked
  /// here.
  /// </summary>
  public virtual OdTvResult setMinEnergy(float fEnergy) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMinEnergy(swigCPtr, fEnergy);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the energy threshold as a float and reports the status through rc.
  /// </summary>
  public virtual float getMinEnergy(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinEnergy__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only energy-threshold query.
  /// </summary>
  public virtual float getMinEnergy() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinEnergy__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form: the flag and a width in the same call. The shorter overload below omits the
  /// width and calls a different entry point.
  /// </summary>
  public virtual OdTvResult setLinePrimitivesEnabled(bool bEnable, float fWidth) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setLinePrimitivesEnabled__SWIG_0(swigCPtr, bEnable, fWidth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Changes only the flag and leaves the width to the native side.
  /// </summary>
  public virtual OdTvResult setLinePrimitivesEnabled(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setLinePrimitivesEnabled__SWIG_1(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the flag and fills fWidth from the same native call, with the status in rc.
  /// </summary>
  public virtual bool getLinePrimitivesEnabled(out float fWidth, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getLinePrimitivesEnabled__SWIG_0(swigCPtr, out fWidth, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form: the flag is returned and the width comes back through fWidth.
  /// </summary>
  public virtual bool getLinePrimitivesEnabled(out float fWidth) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getLinePrimitivesEnabled__SWIG_1(swigCPtr, out fWidth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Thread limit as a uint, passed unchanged. Any special meaning of 0 is decided natively.
  /// </summary>
  public virtual OdTvResult setMaxCPUThreads(uint nThreads) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMaxCPUThreads(swigCPtr, nThreads);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the thread limit with the read status in rc.
  /// </summary>
  public virtual uint getMaxCPUThreads(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxCPUThreads__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only thread-limit query.
  /// </summary>
  public virtual uint getMaxCPUThreads() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxCPUThreads__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends width and height as two uints in one call. setTileSize(64, 32), for example, reaches
  /// native code as 64 and 32 with no swap or rounding.
  /// </summary>
  public virtual OdTvResult setTileSize(uint nWidth, uint nHeight) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setTileSize(swigCPtr, nWidth, nHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns both dimensions through out parameters, with the status as the return value, so there
  /// is no separate status-free form.
  /// </summary>
  public virtual OdTvResult getTileSize(out uint nWidth, out uint nHeight) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTileSize(swigCPtr, out nWidth, out nHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends the tile-order enum as its underlying int.
  /// </summary>
  public virtual OdTvResult setTileOrder(OdTvRtRenderSettings_TilesOrder order) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setTileOrder(swigCPtr, (int)order);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Casts the native value back to OdTvRtRenderSettings_TilesOrder without validation; the status
  /// goes into rc.
  /// </summary>
  public virtual OdTvRtRenderSettings_TilesOrder getTileOrder(ref OdTvResult rc) {
    OdTvRtRenderSettings_TilesOrder ret = (OdTvRtRenderSettings_TilesOrder)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTileOrder__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free tile-order query.
  /// </summary>
  public virtual OdTvRtRenderSettings_TilesOrder getTileOrder() {
    OdTvRtRenderSettings_TilesOrder ret = (OdTvRtRenderSettings_TilesOrder)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getTileOrder__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single uint count forwarded unchanged, with the status returned.
  /// </summary>
  public virtual OdTvResult setMaxGPUBufferSubdivisions(uint nSubdivs) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMaxGPUBufferSubdivisions(swigCPtr, nSubdivs);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the subdivision count and writes the status into rc.
  /// </summary>
  public virtual uint getMaxGPUBufferSubdivisions(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxGPUBufferSubdivisions__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only subdivision-count query.
  /// </summary>
  public virtual uint getMaxGPUBufferSubdivisions() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMaxGPUBufferSubdivisions__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two uints for a minimum size, sent together in one call in the same way as setTileSize.
  /// </summary>
  public virtual OdTvResult setMinGPUBufferSubdivisionSize(uint nWidth, uint nHeight) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMinGPUBufferSubdivisionSize(swigCPtr, nWidth, nHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the minimum width and height through out parameters, with the status as the return
  /// value.
  /// </summary>
  public virtual OdTvResult getMinGPUBufferSubdivisionSize(out uint nWidth, out uint nHeight) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinGPUBufferSubdivisionSize(swigCPtr, out nWidth, out nHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes a percentage as a uint. No upper bound is enforced here, so 150 is sent as 150 just as
  /// 50 is.
  /// </summary>
  public virtual OdTvResult setGPUBufferScalePercents(uint nPercs) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGPUBufferScalePercents(swigCPtr, nPercs);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the scale percentage with the status in rc.
  /// </summary>
  public virtual uint getGPUBufferScalePercents(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUBufferScalePercents__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only scale-percentage query.
  /// </summary>
  public virtual uint getGPUBufferScalePercents() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUBufferScalePercents__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The work-group size is forwarded as a uint unchanged.
  /// </summary>
  public virtual OdTvResult setGPUWorkGroupSize(uint nThreads) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGPUWorkGroupSize(swigCPtr, nThreads);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the work-group size and writes the status into rc.
  /// </summary>
  public virtual uint getGPUWorkGroupSize(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUWorkGroupSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free work-group-size query.
  /// </summary>
  public virtual uint getGPUWorkGroupSize() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUWorkGroupSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean switch forwarded as it is, returning the native status.
  /// </summary>
  public virtual OdTvResult setGPUTiledRendering(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGPUTiledRendering(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the tiled-rendering flag with the read status.
  /// </summary>
  public virtual bool getGPUTiledRendering(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUTiledRendering__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only tiled-rendering query.
  /// </summary>
  public virtual bool getGPUTiledRendering() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUTiledRendering__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag unchanged. Its effect, like that of the other GPU-prefixed settings, is
  /// decided on the native side.
  /// </summary>
  public virtual OdTvResult setGPUForceShadowMapsInsideReflections(bool bEnable) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGPUForceShadowMapsInsideReflections(swigCPtr, bEnable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the flag and writes the status into rc.
  /// </summary>
  public virtual bool getGPUForceShadowMapsInsideReflections(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUForceShadowMapsInsideReflections__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the same query.
  /// </summary>
  public virtual bool getGPUForceShadowMapsInsideReflections() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGPUForceShadowMapsInsideReflections__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint is passed through as a whole, so combining or splitting its value is left to the
  /// caller and the native side.
  /// </summary>
  public virtual OdTvResult setPartialRenderComponents(uint nComponents) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setPartialRenderComponents(swigCPtr, nComponents);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the stored uint exactly as the native side holds it, with the status in rc.
  /// </summary>
  public virtual uint getPartialRenderComponents(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getPartialRenderComponents__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only read of the same uint.
  /// </summary>
  public virtual uint getPartialRenderComponents() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getPartialRenderComponents__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float cutoff passed unchanged. Negative or very large values are not checked here.
  /// </summary>
  public virtual OdTvResult setMinimalReflectionCutoff(float refCutoff) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMinimalReflectionCutoff(swigCPtr, refCutoff);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the reflection cutoff as a float with a status.
  /// </summary>
  public virtual float getMinimalReflectionCutoff(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinimalReflectionCutoff__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only reflection-cutoff query.
  /// </summary>
  public virtual float getMinimalReflectionCutoff() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinimalReflectionCutoff__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Refraction counterpart of setMinimalReflectionCutoff, following the same float-forwarding
  /// pattern.
  /// </summary>
  public virtual OdTvResult setMinimalRefractionCutoff(float refCutoff) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMinimalRefractionCutoff(swigCPtr, refCutoff);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the refraction cutoff together with a status.
  /// </summary>
  public virtual float getMinimalRefractionCutoff(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinimalRefractionCutoff__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free refraction-cutoff query.
  /// </summary>
  public virtual float getMinimalRefractionCutoff() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinimalRefractionCutoff__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float lighting cutoff forwarded as it is.
  /// </summary>
  public virtual OdTvResult setMinimalLightingCutoff(float lightCutoff) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setMinimalLightingCutoff(swigCPtr, lightCutoff);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the lighting cutoff and writes the status into rc.
  /// </summary>
  public virtual float getMinimalLightingCutoff(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinimalLightingCutoff__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only lighting-cutoff query.
  /// </summary>
  public virtual float getMinimalLightingCutoff() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getMinimalLightingCutoff__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum override sent as an int. Any interaction with setShadowsEnabled is handled on the native
  /// side, not here.
  /// </summary>
  public virtual OdTvResult setShadowTypeOverride(OdTvRtRenderSettings_ShadowTypeOverride shadowType) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setShadowTypeOverride(swigCPtr, (int)shadowType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Casts the native value back to the override enum without checking it, and puts the status in
  /// rc.
  /// </summary>
  public virtual OdTvRtRenderSettings_ShadowTypeOverride getShadowTypeOverride(ref OdTvResult rc) {
    OdTvRtRenderSettings_ShadowTypeOverride ret = (OdTvRtRenderSettings_ShadowTypeOverride)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getShadowTypeOverride__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free shadow-override query.
  /// </summary>
  public virtual OdTvRtRenderSettings_ShadowTypeOverride getShadowTypeOverride() {
    OdTvRtRenderSettings_ShadowTypeOverride ret = (OdTvRtRenderSettings_ShadowTypeOverride)TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getShadowTypeOverride__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Main switch for the group of GlobalIllumination settings that follows. This wrapper does not
  /// require setting it before or after the others.
  /// </summary>
  public virtual OdTvResult setGlobalIlluminationEnabled(bool bSet) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGlobalIlluminationEnabled(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the illumination flag with a status.
  /// </summary>
  public virtual bool getGlobalIlluminationEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only illumination-flag query.
  /// </summary>
  public virtual bool getGlobalIlluminationEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed sample counts forwarded unchanged, as in setPixelSamples and setRoughnessSamples, so a
  /// call with (8, 8) sends 8 and 8.
  /// </summary>
  public virtual OdTvResult setGlobalIlluminationSamples(int nX, int nY) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGlobalIlluminationSamples(swigCPtr, nX, nY);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns both counts through out parameters from one native call, with the status returned.
  /// </summary>
  public virtual OdTvResult getGlobalIlluminationSamples(out int nX, out int nY) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationSamples(swigCPtr, out nX, out nY);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Sends a float radius. Whether it is used alongside the auto-radius flag below is decided
  /// natively.
  /// </summary>
  public virtual OdTvResult setGlobalIlluminationRadius(float fRad) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGlobalIlluminationRadius(swigCPtr, fRad);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the stored radius with the read status in rc.
  /// </summary>
  public virtual float getGlobalIlluminationRadius(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationRadius__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only radius query.
  /// </summary>
  public virtual float getGlobalIlluminationRadius() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationRadius__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean flag forwarded unchanged. Setting it does not clear or change the radius held by
  /// setGlobalIlluminationRadius on the managed side.
  /// </summary>
  public virtual OdTvResult setGlobalIlluminationAutoRadiusEnabled(bool bSet) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGlobalIlluminationAutoRadiusEnabled(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the auto-radius flag together with a status.
  /// </summary>
  public virtual bool getGlobalIlluminationAutoRadiusEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationAutoRadiusEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free auto-radius-flag query.
  /// </summary>
  public virtual bool getGlobalIlluminationAutoRadiusEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationAutoRadiusEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the percentage as a float, unlike setGPUBufferScalePercents, so fractional values such
  /// as 2.5f go through as they are.
  /// </summary>
  public virtual OdTvResult setGlobalIlluminationAutoRadiusPercents(float fPerc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGlobalIlluminationAutoRadiusPercents(swigCPtr, fPerc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the auto-radius percentage with a status.
  /// </summary>
  public virtual float getGlobalIlluminationAutoRadiusPercents(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationAutoRadiusPercents__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-only auto-radius-percentage query.
  /// </summary>
  public virtual float getGlobalIlluminationAutoRadiusPercents() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationAutoRadiusPercents__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float coefficient passed unchanged, with no range clamp applied here.
  /// </summary>
  public virtual OdTvResult setGlobalIlluminationOcclusionCoefficient(float fCoef) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setGlobalIlluminationOcclusionCoefficient(swigCPtr, fCoef);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the coefficient back and writes the status into rc.
  /// </summary>
  public virtual float getGlobalIlluminationOcclusionCoefficient(ref OdTvResult rc) {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationOcclusionCoefficient__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free coefficient query.
  /// </summary>
  public virtual float getGlobalIlluminationOcclusionCoefficient() {
    float ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getGlobalIlluminationOcclusionCoefficient__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two signed sample counts in one call. The same-named values for pixels and global illumination
  /// are set through their own methods, so this call changes neither of them here.
  /// </summary>
  public virtual OdTvResult setRoughnessSamples(int nX, int nY) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_setRoughnessSamples(swigCPtr, nX, nY);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns both roughness counts through out parameters, with the status as the return value.
  /// </summary>
  public virtual OdTvResult getRoughnessSamples(out int nX, out int nY) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getRoughnessSamples(swigCPtr, out nX, out nY);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Copies from this object into the one named by targetRenderSettingsId, following the argument
  /// order of the native call. The status reports whether the copy succeeded.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvRtRenderSettingsId targetRenderSettingsId) {
    // getCPtr turns a null target into a zero handle rather than throwing, so a null id reaches
    // native code as a null pointer and its handling is decided there.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_copyTo(swigCPtr, OdTvRtRenderSettingsId.getCPtr(targetRenderSettingsId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Static and given a raw pointer instead of a wrapper, so a class name can be read for a pointer
  /// before any OdTvRtRenderSettings instance exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    // Unlike the instance methods, this call uses a bare IntPtr with no HandleRef, so nothing here
    // keeps a managed owner of ptr alive during the call; the caller has to ensure the pointer
    // stays valid.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvRtRenderSettings_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
