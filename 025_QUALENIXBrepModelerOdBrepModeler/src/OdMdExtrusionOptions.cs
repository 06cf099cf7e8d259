/*
 * Wraps a native extrusion-options object behind a managed handle and forwards every setter and
 * getter to a P/Invoke entry point. After each native call the wrapper rethrows any exception that
 * the native side left pending. The public constructors allocate a native object that this wrapper
 * owns. They then connect a director callback, so a managed subclass that overrides getBimMode is
 * called from native code, and pass the instance to DelegateHolder. Setters return a fresh wrapper
 * around the pointer the native call hands back, so calls can be chained. Dispose frees the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.BrepModeler.OdBrepModeler {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Keeps its own native handle apart from the base class's handle. swigDelegate0 holds the director
/// delegate in a field so the delegate stays reachable while native code may still call it.
/// </summary>
public class OdMdExtrusionOptions : OdMdBodyGeneratorOptions { private global::System.Runtime.InteropServices.HandleRef swigCPtr; private OdMdExtrusionOptions.SwigDelegateOdMdExtrusionOptions_0 swigDelegate0; private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdExtrusionOptions(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer while this field keeps the original pointer, so
    // each class disposes the handle it was given.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdMdExtrusionOptions obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes disposal. The zero-handle check turns a second Dispose into a no-op for
    // this class.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later path can free the same
          // native object a second time.
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdExtrusionOptions(swigCPtr);
        }
        // The handle is reset even when it is not owned, so later calls through this wrapper pass
        // a null pointer instead of a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock so the base class releases its own handle only after this class's
      // handle is cleared.
      base.Dispose(disposing);
    }
  }
  public OdMdExtrusionOptions() : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdExtrusionOptions__SWIG_0(), true) {
    // Throws before the director is connected if native construction failed, so no callback is
    // wired to a failed object.
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after swigCPtr is set in the chained constructor, because the connect call passes
      // that handle to native code.
      SwigDirectorConnect();
      // Runs only after the director is connected, so swigDelegate0 is already set when the
      // instance is handed over.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Copy construction: a null iOther is passed as a zero pointer, and the new native object is
  /// owned by this wrapper.
  /// </summary>
  public OdMdExtrusionOptions(OdMdExtrusionOptions iOther) : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdExtrusionOptions__SWIG_1(OdMdExtrusionOptions.getCPtr(iOther)), true) {
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdMdExtrusionOptions Assign(OdMdExtrusionOptions iOther) {
    // The result is built with the (IntPtr, bool) constructor and false, so it owns nothing and
    // connects no director. Disposing it leaves the native object alone.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_Assign(swigCPtr, OdMdExtrusionOptions.getCPtr(iOther)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setTolerance(OdGeTol iTol) {
    // The tolerance is passed by its native handle. The returned non-owning wrapper allows chains
    // such as setTolerance(t).setIsSolid(true).
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setTolerance(swigCPtr, OdGeTol.getCPtr(iTol)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setIsSolid(bool ibIsSolid) {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setIsSolid__SWIG_0(swigCPtr, ibIsSolid), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setIsSolid() {
    // Calls the native overload that takes no argument, so the value set is whatever default the
    // native side applies.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setIsSolid__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setInverseBody(bool ibInverseBody) {
    // Same chaining pattern as setIsSolid: a native setter followed by a non-owning wrapper around
    // the returned pointer.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setInverseBody__SWIG_0(swigCPtr, ibInverseBody), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setInverseBody() {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setInverseBody__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setUseRevolvedSurface(bool ibUseRevolvedSurface) {
    // The bool overload passes the flag through unchanged. The parameterless overload further down
    // relies on the native default instead.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setUseRevolvedSurface__SWIG_0(swigCPtr, ibUseRevolvedSurface), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setUseRevolvedSurface() {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setUseRevolvedSurface__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setUseRuledSurface(bool ibUseRuledSurface) {
    // Follows the same chained-setter pattern as the other flag setters, with bool and
    // parameterless overloads.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setUseRuledSurface__SWIG_0(swigCPtr, ibUseRuledSurface), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setUseRuledSurface() {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setUseRuledSurface__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setUseBimConstants(bool ibUseBimConstants) {
    // The bool overload sets the flag explicitly. The parameterless one below uses the native
    // default.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setUseBimConstants__SWIG_0(swigCPtr, ibUseBimConstants), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setUseBimConstants() {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setUseBimConstants__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setStartParam(double iStartParam) {
    // The double is passed by value with no range check on the managed side.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setStartParam(swigCPtr, iStartParam), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setEndParam(double iEndParam) {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setEndParam(swigCPtr, iEndParam), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setDirection(OdGeVector3d iDirection) {
    // The vector goes by handle, so a null iDirection reaches native code as a zero pointer.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setDirection(swigCPtr, OdGeVector3d.getCPtr(iDirection)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setTaperAngle(double iAngle) {
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setTaperAngle(swigCPtr, iAngle), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdExtrusionOptions setBimMode() {
    // Takes no arguments and returns a chainable, non-owning wrapper like the other setters.
    OdMdExtrusionOptions ret = new OdMdExtrusionOptions(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_setBimMode(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getBimMode() {
    // When a subclass overrides getBimMode, the explicit native entry is called so the base
    // implementation runs without going back through the director. Calling the plain virtual entry
    // would re-enter the managed override, and a base.getBimMode() call inside it would recurse
    // without end.
    bool ret = (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0) ? OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_getBimModeSwigExplicitOdMdExtrusionOptions(swigCPtr) : OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_getBimMode(swigCPtr));
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStartParam() {
    double ret = OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_getStartParam(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEndParam() {
    double ret = OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_getEndParam(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d getDirection() {
    // Built with true, so the returned vector wrapper owns its native object and frees it when
    // disposed.
    OdGeVector3d ret = new OdGeVector3d(OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_getDirection(swigCPtr), true);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTaperAngle() {
    double ret = OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_getTaperAngle(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // The delegate is created only when a subclass overrides getBimMode. Otherwise swigDelegate0
    // stays null and native code keeps its own implementation.
    if (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdMdExtrusionOptions_0(SwigDirectorMethodgetBimMode);
    OdBrepModeler_GlobalsPINVOKE.OdMdExtrusionOptions_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Passing an empty type array picks the parameterless getBimMode overload. The lookup includes
    // non-public instance members.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdMdExtrusionOptions itself. So the result is true only when a
    // strictly derived type declares the method, for example a subclass overriding getBimMode.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdMdExtrusionOptions));
    return hasDerivedMethod;
  }

  /// <summary>
  /// This is the target native code calls through the director. It dispatches virtually, so the
  /// managed override runs.
  /// </summary>
  private bool SwigDirectorMethodgetBimMode() {
    return getBimMode();
  }

  /// <summary>
  /// The empty signature array describes the parameterless getBimMode, both in the director setup
  /// and in the explicit-call check.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {};

  /// <summary>
  /// Matches the native callback: no arguments, and a bool result that is marshalled back to native
  /// code.
  /// </summary>
  public delegate bool SwigDelegateOdMdExtrusionOptions_0();
}

}
