/*
 * Wraps a native camera object behind a managed class. Each instance method passes the stored
 * handle to a matching native entry in TV_Visualize_GlobalsPINVOKE, then checks whether the native
 * side left a pending exception and rethrows it before returning. Most getters come in pairs: one
 * takes a ref OdTvResult that receives the native status, the other takes no status argument.
 * Setters return the native status cast to OdTvResult, and point, vector and id results come back
 * as new wrapper objects built around the returned native pointer. Dispose frees the native camera
 * only while this wrapper owns it, then zeroes the handle, so any call made afterwards passes a
 * zero handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvCamera : OdTvHandledIObject {
  /// <summary>
  /// Static helper that takes a raw native pointer instead of an instance handle, so it can be
  /// called before a wrapper exists. It returns the class name the native side reports for that
  /// pointer. The new modifier hides the base class method of the same name rather than overriding
  /// it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_getRealClassName(ptr);
    // The native call cannot throw across the interop boundary, so it records an exception
    // instead; checking Pending right after the call and throwing Retrieve() turns it into a
    // managed exception, and the name already read is discarded. The same check follows every
    // native call in this class.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new so this class keeps its own handle to the camera pointer while the base class
  /// keeps the upcast pointer passed to its constructor. Every method here sends this field, not
  /// the base handle, to the native entries.
  /// </summary>
  new private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes an existing native pointer and an ownership flag; with cMemoryOwn true, Dispose later
  /// deletes the native camera. The base constructor receives the pointer converted by
  /// OdTvCamera_SWIGUpcast, because the base type may sit at a different address inside the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCamera(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCamera_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this object, so the wrapper is not collected while a native
    // call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass a camera into native calls. A null wrapper maps to a HandleRef with IntPtr.Zero,
  /// so getCPtr(null) sends a zero pointer rather than throwing a NullReferenceException; a live
  /// wrapper returns its stored handle unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native camera at most once. Trace: first call with a nonzero handle and ownership
  /// true clears the flag, deletes the native object and zeroes the handle; a second call finds the
  /// zero handle, skips deletion and only runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper, so two threads cannot both
    // see a nonzero handle and delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper created with cMemoryOwn false still gets its handle zeroed below, but the
        // native camera is left alive for whoever owns it.
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means that even if the native delete records
          // an exception, a later Dispose will not try the delete again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCamera(swigCPtr);
        }
        // Zeroing the handle marks this wrapper as released; later calls on it pass IntPtr.Zero to
        // the native entries.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class had anything to free, so the base wrapper always gets to
      // release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The managed string is marshalled by the interop layer; the integer the native call returns is
  /// cast to OdTvResult and handed back as the status.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref rc overload receives the status through rc while the name is the return value. Callers
  /// must initialise rc before the call, as C# requires for ref arguments.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native query without a status argument; a failure can only surface as the pending
  /// exception or through the returned string.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chosen when the second argument is an OdGeVector3d; C# picks between the two setupCamera
  /// overloads by the static type of that argument. All three values are passed as handles taken
  /// from their wrappers' getCPtr.
  /// </summary>
  public virtual OdTvResult setupCamera(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setupCamera__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chosen when the second argument is an OdGePoint3d, so the camera is described by a point it
  /// looks at rather than by a direction vector; otherwise identical to the overload above.
  /// </summary>
  public virtual OdTvResult setupCamera(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setupCamera__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer in a new OdGePoint3d, passing true as the ownership flag in
  /// the same position as cMemoryOwn in this class's own constructor. Each call yields a separate
  /// wrapper object.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_position__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same point query without the status argument, wrapped the same way as the ref rc overload.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_position__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed by handle, and the result carries only the status; read the stored value
  /// back with position().
  /// </summary>
  public virtual OdTvResult setPosition(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setPosition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdGeVector3d wrapper built from the native result with the ownership flag set;
  /// rc receives the status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_direction__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of direction(ref OdTvResult), wrapped the same way.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_direction__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like direction(), this builds a new vector wrapper per call around the native result and
  /// reports the status through rc.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_upVector__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of upVector(ref OdTvResult).
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_upVector__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets only the up vector; setupCamera sets position, orientation and up vector in one native
  /// call.
  /// </summary>
  public virtual OdTvResult setUpVector(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setUpVector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new point wrapper per call, with the status written to rc.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_target__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of target(ref OdTvResult).
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvCamera_target__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets only the target point, passed by handle; compare setupCamera's point-target overload,
  /// which sets the target together with position and up vector.
  /// </summary>
  public virtual OdTvResult setTarget(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setTarget(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-argument form passes the perspective flag explicitly, in addition to the field width
  /// and height.
  /// </summary>
  public virtual OdTvResult setViewParameters(double fWidth, double fHeight, bool bPrespective) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setViewParameters__SWIG_0(swigCPtr, fWidth, fHeight, bPrespective);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument form sends only width and height to a separate native entry and leaves the
  /// perspective choice to it; use the three-argument form to set the flag.
  /// </summary>
  public virtual OdTvResult setViewParameters(double fWidth, double fHeight) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setViewParameters__SWIG_1(swigCPtr, fWidth, fHeight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the width set by setViewParameters as a double, with the status in rc.
  /// </summary>
  public virtual double fieldWidth(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_fieldWidth__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of fieldWidth(ref OdTvResult).
  /// </summary>
  public virtual double fieldWidth() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_fieldWidth__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back the height set by setViewParameters, with the status in rc.
  /// </summary>
  public virtual double fieldHeight(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_fieldHeight__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of fieldHeight(ref OdTvResult).
  /// </summary>
  public virtual double fieldHeight() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_fieldHeight__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the perspective flag as the native side reports it; rc receives the status.
  /// </summary>
  public virtual bool isPerspective(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isPerspective__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isPerspective(ref OdTvResult).
  /// </summary>
  public virtual bool isPerspective() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isPerspective__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both the enable flag and a distance in one call.
  /// </summary>
  public virtual OdTvResult setNearClip(bool bClip, double dNear) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setNearClip__SWIG_0(swigCPtr, bClip, dNear);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag-only form; no distance is sent, and a separate native entry decides what distance
  /// applies.
  /// </summary>
  public virtual OdTvResult setNearClip(bool bClip) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setNearClip__SWIG_1(swigCPtr, bClip);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Far-plane counterpart of setNearClip(bool, double), taking the flag and distance together.
  /// </summary>
  public virtual OdTvResult setFarClip(bool bClip, double dFar) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setFarClip__SWIG_0(swigCPtr, bClip, dFar);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag-only form for the far plane, sent to its own native entry without a distance.
  /// </summary>
  public virtual OdTvResult setFarClip(bool bClip) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setFarClip__SWIG_1(swigCPtr, bClip);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the near clipping flag; read nearClippingDistance separately for the distance.
  /// </summary>
  public virtual bool isNearClippingEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isNearClippingEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isNearClippingEnabled(ref OdTvResult).
  /// </summary>
  public virtual bool isNearClippingEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isNearClippingEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the near distance as a double regardless of the enable flag read above; rc receives
  /// the status.
  /// </summary>
  public virtual double nearClippingDistance(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_nearClippingDistance__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of nearClippingDistance(ref OdTvResult).
  /// </summary>
  public virtual double nearClippingDistance() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_nearClippingDistance__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the far clipping flag, with the status in rc.
  /// </summary>
  public virtual bool isFarClippingEnabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isFarClippingEnabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isFarClippingEnabled(ref OdTvResult).
  /// </summary>
  public virtual bool isFarClippingEnabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isFarClippingEnabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the far distance as a double; rc receives the status.
  /// </summary>
  public virtual double farClippingDistance(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_farClippingDistance__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of farClippingDistance(ref OdTvResult).
  /// </summary>
  public virtual double farClippingDistance() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_farClippingDistance__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is a uint, so negative values cannot be passed from C#; any further range rule
  /// belongs to the native side.
  /// </summary>
  public virtual OdTvResult setGlyphSize(uint sz) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setGlyphSize(swigCPtr, sz);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored size as a uint, with the status in rc.
  /// </summary>
  public virtual uint glyphSize(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_glyphSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of glyphSize(ref OdTvResult).
  /// </summary>
  public virtual uint glyphSize() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_glyphSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a display flag that displayGlyph() reads back.
  /// </summary>
  public virtual OdTvResult setDisplayGlyph(bool on) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setDisplayGlyph(swigCPtr, on);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the flag set by setDisplayGlyph, with the status in rc.
  /// </summary>
  public virtual bool displayGlyph(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_displayGlyph__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of displayGlyph(ref OdTvResult).
  /// </summary>
  public virtual bool displayGlyph() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_displayGlyph__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the flag that displayTarget() reads back.
  /// </summary>
  public virtual OdTvResult setDisplayTarget(bool on) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setDisplayTarget(swigCPtr, on);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the flag set by setDisplayTarget, with the status in rc.
  /// </summary>
  public virtual bool displayTarget(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_displayTarget__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of displayTarget(ref OdTvResult).
  /// </summary>
  public virtual bool displayTarget() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_displayTarget__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view id travels as its native handle from OdTvGsViewId.getCPtr. Pair with unassignView to
  /// undo it; hasAssignedViews and isViewAssigned query the result.
  /// </summary>
  public virtual OdTvResult assignView(OdTvGsViewId viewId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_assignView(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers for the whole camera rather than for one view; rc receives the status.
  /// </summary>
  public virtual bool hasAssignedViews(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_hasAssignedViews__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of hasAssignedViews(ref OdTvResult).
  /// </summary>
  public virtual bool hasAssignedViews() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_hasAssignedViews__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks one particular view id, passed by handle, and reports the status through rc.
  /// </summary>
  public virtual bool isViewAssigned(OdTvGsViewId viewId, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isViewAssigned__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewId), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isViewAssigned(OdTvGsViewId, ref OdTvResult).
  /// </summary>
  public virtual bool isViewAssigned(OdTvGsViewId viewId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isViewAssigned__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses assignView for the given id; the outcome is only visible through the returned status.
  /// </summary>
  public virtual OdTvResult unassignView(OdTvGsViewId viewId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_unassignView(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdTvGeometryDataId wrapper per call, built from the native result with the
  /// ownership flag set, and the status in rc.
  /// </summary>
  public virtual OdTvGeometryDataId positionId(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_positionId__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of positionId(ref OdTvResult), wrapped the same way.
  /// </summary>
  public virtual OdTvGeometryDataId positionId() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_positionId__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as positionId, for a separate native entry; rc receives the status.
  /// </summary>
  public virtual OdTvGeometryDataId targetId(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_targetId__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of targetId(ref OdTvResult).
  /// </summary>
  public virtual OdTvGeometryDataId targetId() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_targetId__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as positionId, for the up entry; rc receives the status.
  /// </summary>
  public virtual OdTvGeometryDataId upId(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_upId__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of upId(ref OdTvResult).
  /// </summary>
  public virtual OdTvGeometryDataId upId() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_upId__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as positionId, for the fields entry; rc receives the status.
  /// </summary>
  public virtual OdTvGeometryDataId fieldsId(ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_fieldsId__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of fieldsId(ref OdTvResult).
  /// </summary>
  public virtual OdTvGeometryDataId fieldsId() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvCamera_fieldsId__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag set by setAutoAdjust, with the status in rc.
  /// </summary>
  public virtual bool isAutoAdjust(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isAutoAdjust__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isAutoAdjust(ref OdTvResult).
  /// </summary>
  public virtual bool isAutoAdjust() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isAutoAdjust__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the flag that isAutoAdjust reads back.
  /// </summary>
  public virtual OdTvResult setAutoAdjust(bool bAdjust) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setAutoAdjust(swigCPtr, bAdjust);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag set by setAdjustLensLength, with the status in rc.
  /// </summary>
  public virtual bool isAdjustLensLength(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isAdjustLensLength__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of isAdjustLensLength(ref OdTvResult).
  /// </summary>
  public virtual bool isAdjustLensLength() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_isAdjustLensLength__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the flag that isAdjustLensLength reads back.
  /// </summary>
  public virtual OdTvResult setAdjustLensLength(bool bAdjust) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setAdjustLensLength(swigCPtr, bAdjust);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes its camera values from an existing view, passed as a view id handle, instead of from
  /// explicit points and vectors as setupCamera does.
  /// </summary>
  public virtual OdTvResult setupCameraFromView(OdTvGsViewId viewId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setupCameraFromView(swigCPtr, OdTvGsViewId.getCPtr(viewId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value set by setLensLength as a double, with the status in rc.
  /// </summary>
  public virtual double lensLength(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_lensLength__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of lensLength(ref OdTvResult).
  /// </summary>
  public virtual double lensLength() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_lensLength__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the double unchanged; any validation of the value happens natively and shows up only in
  /// the returned status or a pending exception.
  /// </summary>
  public virtual OdTvResult setLensLength(double l) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCamera_setLensLength(swigCPtr, l);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only here: no matching setter appears in this class. rc receives the status.
  /// </summary>
  public virtual double focalLength(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_focalLength__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of focalLength(ref OdTvResult).
  /// </summary>
  public virtual double focalLength() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_focalLength__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only value computed natively; there is no setter for it in this class, and rc receives
  /// the status.
  /// </summary>
  public virtual double perspectiveVerticalViewAngle(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_perspectiveVerticalViewAngle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of perspectiveVerticalViewAngle(ref OdTvResult).
  /// </summary>
  public virtual double perspectiveVerticalViewAngle() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_perspectiveVerticalViewAngle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Horizontal counterpart of perspectiveVerticalViewAngle, also read-only here, with the status
  /// in rc.
  /// </summary>
  public virtual double perspectiveHorizontalViewAngle(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_perspectiveHorizontalViewAngle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of perspectiveHorizontalViewAngle(ref OdTvResult).
  /// </summary>
  public virtual double perspectiveHorizontalViewAngle() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvCamera_perspectiveHorizontalViewAngle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
