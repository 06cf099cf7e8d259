/*
 * Wraps a native sweep-options object so managed code can set and read sweep settings across a
 * P/Invoke boundary. Each setter and getter forwards the stored native pointer to a matching
 * OdBrepModeler_GlobalsPINVOKE entry, then rethrows any native error that is pending as a managed
 * exception. Setters return a non-owning wrapper around whatever pointer the native call hands
 * back, so calls can be chained without transferring ownership. The public constructors create a
 * native object, connect the director callback for getBimMode, and register the instance with
 * DelegateHolder. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.BrepModeler.OdBrepModeler {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper that owns its native object only when created through a public constructor; wrappers
/// returned by setters, Assign or the (IntPtr, bool) constructor with false never free native
/// memory on Dispose.
/// </summary>
public class OdMdSweepOptions : OdMdBodyGeneratorOptions {
  /// <summary>
  /// Pointer to the native sweep-options object, kept separately from the base class pointer
  /// because the base receives the upcast address. It is reset to IntPtr.Zero in Dispose, which
  /// makes a second Dispose skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Holds the callback handed to native code in SwigDirectorConnect, so the delegate stays
  /// reachable and is not collected while native code may still call it. It stays null when no
  /// derived class overrides getBimMode.
  /// </summary>
  private SwigDelegateOdMdSweepOptions_0 swigDelegate0;
  private System.Object locker = new System.Object();
  /// <summary>
  /// Low-level constructor: cMemoryOwn decides whether Dispose will delete the native object. The
  /// base class gets the pointer converted by OdMdSweepOptions_SWIGUpcast, while this class keeps
  /// the original pointer for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdSweepOptions(IntPtr cPtr, bool cMemoryOwn) : base(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. For a null argument it yields a zero handle rather
  /// than throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdMdSweepOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls cannot both delete the native object.
  /// swigCMemOwn is cleared before delete_OdMdSweepOptions runs, and the pointer is zeroed
  /// afterwards, so repeated calls become no-ops. base.Dispose runs in every case, whether or not a
  /// native object was freed.
  /// </summary>
  override protected void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdSweepOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Creates a new native object that this wrapper owns. The pending-exception check runs before
    /// the director is connected, so a failed native construction throws before any callback is
    /// registered.
    /// </summary>
    public OdMdSweepOptions() : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdSweepOptions__SWIG_0(), true) {
        if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connects the getBimMode callback only after the native object exists, because
      // SwigDirectorConnect passes swigCPtr to native code.
      SwigDirectorConnect();
      // Registers this instance with DelegateHolder. Wrappers made through the (IntPtr, bool)
      // constructor skip this step, as they do director connection.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Copy constructor: native code builds a new object from iOther, and this wrapper owns the
    /// result. A null iOther reaches native code as a zero handle through getCPtr.
    /// </summary>
    public OdMdSweepOptions(OdMdSweepOptions iOther) : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdSweepOptions__SWIG_1(OdMdSweepOptions.getCPtr(iOther)), true) {
        if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Copies iOther's settings into this native object. The returned wrapper is built with
    /// cMemoryOwn false, so disposing it never frees the object it points to; the owning wrapper
    /// must outlive it.
    /// </summary>
    public OdMdSweepOptions Assign(OdMdSweepOptions iOther) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_Assign(swigCPtr, OdMdSweepOptions.getCPtr(iOther)), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Every setter below follows one pattern. It passes swigCPtr and the value to native code,
    /// wraps the returned pointer as a non-owning OdMdSweepOptions, and rethrows any native error
    /// only after that wrapper has been built. This allows chaining such as
    /// opts.setStartScale(1.0).setEndScale(2.0).
    /// </summary>
    public OdMdSweepOptions setTolerance(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol iTol) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(iTol)), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setIsSolid(bool ibIsSolid) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setIsSolid__SWIG_0(swigCPtr, ibIsSolid), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without an argument that calls the _SWIG_1 native variant. The value applied is
    /// decided natively, not here; the same holds for every parameterless setter that follows.
    /// </summary>
    public OdMdSweepOptions setIsSolid() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setIsSolid__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setInverseBody(bool ibInverseBody) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setInverseBody__SWIG_0(swigCPtr, ibInverseBody), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setInverseBody() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setInverseBody__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setUseRevolvedSurface(bool ibUseRevolvedSurface) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setUseRevolvedSurface__SWIG_0(swigCPtr, ibUseRevolvedSurface), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setUseRevolvedSurface() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setUseRevolvedSurface__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setUseRuledSurface(bool ibUseRuledSurface) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setUseRuledSurface__SWIG_0(swigCPtr, ibUseRuledSurface), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setUseRuledSurface() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setUseRuledSurface__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setUseBimConstants(bool ibUseBIMConstants) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setUseBimConstants__SWIG_0(swigCPtr, ibUseBIMConstants), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setUseBimConstants() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setUseBimConstants__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The point is passed by handle through OdGePoint3d.getCPtr; a null point reaches native code
    /// as a zero pointer.
    /// </summary>
    public OdMdSweepOptions setPathPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d iPoint) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setPathPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(iPoint)), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setContourPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d iPoint) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setContourPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(iPoint)), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The method object is passed by handle, so its native state is what native code reads.
    /// </summary>
    public OdMdSweepOptions setInterpolationMethod(OdMdInterpolationMethod iMethod) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setInterpolationMethod(swigCPtr, OdMdInterpolationMethod.getCPtr(iMethod)), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scale and twist are passed as raw doubles with no range check here; any validation happens
    /// natively and surfaces through the pending-exception check.
    /// </summary>
    public OdMdSweepOptions setStartScale(double iStartScale) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setStartScale(swigCPtr, iStartScale), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setEndScale(double iEndScale) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setEndScale(swigCPtr, iEndScale), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setStartTwist(double iStartTwist) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setStartTwist(swigCPtr, iStartTwist), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setEndTwist(double iEndTwist) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setEndTwist(swigCPtr, iEndTwist), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sent to native code unchanged as a double, like the scale, twist and taper values.
    /// </summary>
    public OdMdSweepOptions setMaxJointTolerance(double iMaxJointTolerance) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setMaxJointTolerance(swigCPtr, iMaxJointTolerance), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setTaperAngle(double iTaperAngle) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setTaperAngle__SWIG_0(swigCPtr, iTaperAngle), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless taper overload, which calls the _SWIG_1 native variant.
    /// </summary>
    public OdMdSweepOptions setTaperAngle() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setTaperAngle__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setGeneralizedExtrusionMode(bool iEnabled) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setGeneralizedExtrusionMode__SWIG_0(swigCPtr, iEnabled), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setGeneralizedExtrusionMode() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setGeneralizedExtrusionMode__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setKeepAngleMode(bool iEnabled) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setKeepAngleMode__SWIG_0(swigCPtr, iEnabled), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setKeepAngleMode() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setKeepAngleMode__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setProjectOnPathBreak(bool iEnabled) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setProjectOnPathBreak__SWIG_0(swigCPtr, iEnabled), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setProjectOnPathBreak() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setProjectOnPathBreak__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setFixSelfIntersections(bool ibFixSelfIntersections) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setFixSelfIntersections__SWIG_0(swigCPtr, ibFixSelfIntersections), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setFixSelfIntersections() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setFixSelfIntersections__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setFullArcExtendMode(bool ibFullArcExtendMode) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setFullArcExtendMode__SWIG_0(swigCPtr, ibFullArcExtendMode), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdMdSweepOptions setFullArcExtendMode() {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setFullArcExtendMode__SWIG_1(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the path point and the tolerance in a single native call. Both are passed by handle, so
    /// a null argument becomes a zero pointer.
    /// </summary>
    public OdMdSweepOptions setBimMode(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d iPathPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol iTolerance) {
      OdMdSweepOptions ret = new OdMdSweepOptions(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_setBimMode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(iPathPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(iTolerance)), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// When a managed subclass overrides getBimMode, this base call uses the explicit
  /// OdMdSweepOptions variant so that native dispatch does not loop back into the managed override.
  /// Otherwise it uses the ordinary virtual native call. For example, with class A :
  /// OdMdSweepOptions overriding getBimMode, base.getBimMode() takes the explicit path.
  /// </summary>
  public override bool getBimMode() {
    bool ret = (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0) ? OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getBimModeSwigExplicitOdMdSweepOptions(swigCPtr) : OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getBimMode(swigCPtr));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// A zero native pointer maps to null. A non-zero pointer is wrapped without ownership, so
    /// disposing the returned point does not free native memory, and its lifetime depends on native
    /// code.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPathPoint() {
      IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getPathPoint(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same null-or-non-owning wrapping as getPathPoint, applied to the contour point.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getContourPoint() {
      IntPtr cPtr = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getContourPoint(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the point getters, this always builds a wrapper without checking for a zero pointer,
    /// and that wrapper does not own the native object.
    /// </summary>
    public OdMdInterpolationMethod getInterpolationMethod() {
      OdMdInterpolationMethod ret = new OdMdInterpolationMethod(OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getInterpolationMethod(swigCPtr), false);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Plain value getters from here on return the native double or bool directly, and rethrow any
    /// pending native error before returning.
    /// </summary>
    public double getStartScale() {
      double ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getStartScale(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getEndScale() {
      double ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getEndScale(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getStartTwist() {
      double ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getStartTwist(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getEndTwist() {
      double ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getEndTwist(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaxJointTolerance() {
      double ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getMaxJointTolerance(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getTaperAngle() {
      double ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getTaperAngle(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getGeneralizedExtrusionMode() {
      bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getGeneralizedExtrusionMode(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getKeepAngleMode() {
      bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getKeepAngleMode(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getProjectOnPathBreak() {
      bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getProjectOnPathBreak(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getFixSelfIntersections() {
      bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getFixSelfIntersections(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getFullArcExtendMode() {
      bool ret = OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_getFullArcExtendMode(swigCPtr);
      if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Builds a delegate only if a subclass overrides getBimMode; otherwise swigDelegate0 stays null
  /// and null is passed to the native side. The delegate is stored in the field before the native
  /// call so it remains referenced for as long as this wrapper is alive.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdMdSweepOptions_0(SwigDirectorMethodgetBimMode);
    OdBrepModeler_GlobalsPINVOKE.OdMdSweepOptions_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Uses reflection on the runtime type to find an instance method with the given name and
  /// parameter types, public or not. It returns true only when the declaring type is a strict
  /// subclass of OdMdSweepOptions. For a plain OdMdSweepOptions the declaring type is
  /// OdMdSweepOptions itself, and IsSubclassOf returns false for the same type, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdMdSweepOptions));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point that native code calls through the delegate. Calling the virtual getBimMode
  /// dispatches to the subclass override, which is the only case in which this delegate is created.
  /// </summary>
  private bool SwigDirectorMethodgetBimMode() {
    return getBimMode();
  }

  /// <summary>
  /// Signature for the getBimMode callback: no arguments and a bool result, matching getBimMode.
  /// </summary>
  public delegate bool SwigDelegateOdMdSweepOptions_0();

  /// <summary>
  /// An empty parameter list, so the reflection lookup in SwigDerivedClassHasMethod matches only
  /// the parameterless getBimMode overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
}

}
