/*
 * Wraps a native animation action and its keypoint iterator for managed callers. Each instance
 * method forwards to a TV_Visualize_GlobalsPINVOKE entry point using the pointer held in swigCPtr;
 * enum arguments go in as their int values and int results come back cast to OdTvResult. After
 * every native call the code checks SWIGPendingException.Pending and rethrows, so a native failure
 * surfaces as a managed exception before any result is returned. Most queries come in pairs: one
 * overload returns a status through ref OdTvResult rc, and the other has no status channel.
 * getKeypointsIterator hands out the nested keypoint iterator, and Dispose frees the native object
 * only while this wrapper still owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
public class OdTvAnimationAction : OdTvHandledIObject {
  /// <summary>
  /// Native pointer for this object as an animation action, kept beside the upcast pointer given to
  /// the base. Every instance method here passes it to native code, and it becomes zero once
  /// Dispose has run, so later calls pass a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvAnimationAction obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two Dispose calls cannot both delete the native object.
  /// swigCMemOwn is cleared before delete_OdTvAnimationAction runs, and the handle is zeroed
  /// afterwards, so a second call finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationAction(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a non-owning wrapper simply
        // lets go of the pointer without deleting anything.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// kd and ipl are passed as their underlying int values, and nFrame is forwarded unchanged. The
/// native int result is cast to OdTvResult only after the pending-exception check.
/// </summary>
public virtual OdTvResult setKeypoint(uint nFrame, OdTvAnimationAction_Keydata kd, double keyval, OdTvAnimationAction_Interpolator ipl) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setKeypoint__SWIG_0(swigCPtr, nFrame, (int)kd, keyval, (int)ipl);
    // Checked right after the native call and before the cast, so a pending native exception is
    // thrown in place of a result code.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Same call without the interpolator argument; the native _SWIG_1 entry point decides what
  /// applies instead.
  /// </summary>
  public virtual OdTvResult setKeypoint(uint nFrame, OdTvAnimationAction_Keydata kd, double keyval) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setKeypoint__SWIG_1(swigCPtr, nFrame, (int)kd, keyval);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The bool answer comes back as the return value, and the native status is written to rc.
  /// Because rc is passed by ref, the caller must assign it before the call.
  /// </summary>
  public virtual bool hasKeypoint(uint nFrame, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_hasKeypoint__SWIG_0(swigCPtr, nFrame, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the only signals are the bool and any exception raised by the pending check; a caller
  /// that needs the status code must use the rc overload.
  /// </summary>
  public virtual bool hasKeypoint(uint nFrame) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_hasKeypoint__SWIG_1(swigCPtr, nFrame);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// kd goes to native code as its int value, nFrame unchanged, and the status goes to rc.
  /// </summary>
  public virtual bool keypointHasData(uint nFrame, OdTvAnimationAction_Keydata kd, double pValue, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_keypointHasData__SWIG_0(swigCPtr, nFrame, (int)kd, pValue, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool keypointHasData(uint nFrame, OdTvAnimationAction_Keydata kd, double pValue) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_keypointHasData__SWIG_1(swigCPtr, nFrame, (int)kd, pValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the keypoint at a single frame; the native int status is cast to OdTvResult.
  /// </summary>
  public virtual OdTvResult removeKeypoint(uint nFrame) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_removeKeypoint(swigCPtr, nFrame);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Takes no frame argument and acts through one native call, unlike removeKeypoint, which works
  /// on one frame at a time.
  /// </summary>
  public virtual OdTvResult removeKeypoints() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_removeKeypoints(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The returned native pointer is wrapped in a new object constructed with true, so each call
  /// yields a separate wrapper. The pending check runs after the wrapper is built, so on failure
  /// the exception is thrown and that wrapper is dropped.
  /// </summary>
  public virtual SWIGTYPE_p_OdTvSmartPtrT_OdTvAnimationAction__OdTvAnimationKeypointIterator_t getKeypointsIterator(ref OdTvResult rc) {
    SWIGTYPE_p_OdTvSmartPtrT_OdTvAnimationAction__OdTvAnimationKeypointIterator_t ret = new SWIGTYPE_p_OdTvSmartPtrT_OdTvAnimationAction__OdTvAnimationKeypointIterator_t(TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getKeypointsIterator__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_OdTvSmartPtrT_OdTvAnimationAction__OdTvAnimationKeypointIterator_t getKeypointsIterator() {
    SWIGTYPE_p_OdTvSmartPtrT_OdTvAnimationAction__OdTvAnimationKeypointIterator_t ret = new SWIGTYPE_p_OdTvSmartPtrT_OdTvAnimationAction__OdTvAnimationKeypointIterator_t(TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getKeypointsIterator__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a frame number and a Keydata kind; kd is passed as its int value, and rc receives the
  /// status.
  /// </summary>
  public virtual bool frameData(uint nFrame, OdTvAnimationAction_Keydata kd, double pValue, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_frameData__SWIG_0(swigCPtr, nFrame, (int)kd, pValue, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool frameData(uint nFrame, OdTvAnimationAction_Keydata kd, double pValue) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_frameData__SWIG_1(swigCPtr, nFrame, (int)kd, pValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frame count is returned as a uint straight from native code, with no cast, while rc
  /// carries the status.
  /// </summary>
  public virtual uint numFrames(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_numFrames__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint numFrames() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_numFrames__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bRescaleRange is forwarded unchanged; the one-argument overload below omits it and leaves that
  /// choice to its native entry point.
  /// </summary>
  public virtual OdTvResult setNumFrames(uint nFrames, bool bRescaleRange) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setNumFrames__SWIG_0(swigCPtr, nFrames, bRescaleRange);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setNumFrames(uint nFrames) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setNumFrames__SWIG_1(swigCPtr, nFrames);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The rate is returned as a uint directly; only the setters cast an int result to OdTvResult.
  /// </summary>
  public virtual uint FPS(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_FPS__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint FPS() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_FPS__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made here, so any fps value, 0 included, is forwarded as is.
  /// </summary>
  public virtual OdTvResult setFPS(uint fps) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setFPS(swigCPtr, fps);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Reads the current frame as a uint, and rc receives the status.
  /// </summary>
  public virtual uint activeFrame(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_activeFrame__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint activeFrame() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_activeFrame__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nFrame is forwarded without being compared with numFrames() here.
  /// </summary>
  public virtual OdTvResult setActiveFrame(uint nFrame) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setActiveFrame(swigCPtr, nFrame);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// sName is handed to the P/Invoke call without a null check; its marshaling is set by that
  /// declaration.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The string comes straight from the native call, and the status is written to rc.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native flag returned as a bool, with the status in rc.
  /// </summary>
  public virtual bool getNeedSaveInFile(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getNeedSaveInFile__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNeedSaveInFile() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getNeedSaveInFile__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw IntPtr instead of swigCPtr, so it can be called with a native pointer
  /// without an instance of this class.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Nested iterator with its own swigCPtr and ownership handling, kept separate from those of the
  /// enclosing action.
  /// </summary>
  public class OdTvAnimationKeypointIterator : OdTvIterator {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationKeypointIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_OdTvAnimationKeypointIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvAnimationKeypointIterator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same lock, clear-then-delete and zero-handle order as the action's Dispose, but
  /// frees the object through delete_OdTvAnimationAction_OdTvAnimationKeypointIterator.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationAction_OdTvAnimationKeypointIterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Frame number at the iterator's current position, returned as a uint, with the status in rc.
  /// </summary>
  public virtual uint frame(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_OdTvAnimationKeypointIterator_frame__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint frame() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_OdTvAnimationKeypointIterator_frame__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// kd is passed as its int value together with pValue, and rc receives the status.
  /// </summary>
  public virtual bool hasData(OdTvAnimationAction_Keydata kd, double pValue, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_OdTvAnimationKeypointIterator_hasData__SWIG_0(swigCPtr, (int)kd, pValue, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasData(OdTvAnimationAction_Keydata kd, double pValue) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_OdTvAnimationKeypointIterator_hasData__SWIG_1(swigCPtr, (int)kd, pValue);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Third overload: it queries by kind alone, with no value argument and no status, through the
  /// separate _SWIG_2 entry point.
  /// </summary>
  public virtual bool hasData(OdTvAnimationAction_Keydata kd) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationAction_OdTvAnimationKeypointIterator_hasData__SWIG_2(swigCPtr, (int)kd);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
}
