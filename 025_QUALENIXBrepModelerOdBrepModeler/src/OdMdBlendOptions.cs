/*
 * Wraps a native blend-options object through P/Invoke so that C# code can configure it, and so
 * that a C# subclass can answer getBimMode itself. The public constructor creates the native
 * object and owns it. It then wires a director delegate so that native calls to getBimMode can
 * reach a C# override. The IntPtr constructor wraps an existing pointer, owning it or not as the
 * caller says. Each setter forwards to a native entry point, rethrows any pending native error and
 * returns a non-owning wrapper, so setter calls can be chained. Dispose deletes the native object
 * only while this wrapper still owns it.
 */
namespace QUALENIX.BrepModeler.OdBrepModeler {

using global::System;
using global::System.Runtime.InteropServices;

public class OdMdBlendOptions : OdMdBodyGeneratorOptions {
  /// <summary>
  /// Pointer to the native object as this class addresses it. The base class keeps its own upcast
  /// handle, and getCPtr hands out this one.
  /// </summary>
  private HandleRef swigCPtr;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdMdBlendOptions(IntPtr cPtr, bool cMemoryOwn) : base(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdMdBlendOptions obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later pass through this method deletes
          // the same native object twice. A non-owning wrapper only forgets its pointer.
          swigCMemOwn = false;
          OdBrepModeler_GlobalsPINVOKE.delete_OdMdBlendOptions(swigCPtr);
        }
        // With the handle zeroed, later calls skip this block, but base.Dispose still runs on
        // every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes ownership (true) of the newly created native object, so this wrapper's Dispose deletes
  /// it.
  /// </summary>
  public OdMdBlendOptions() : this(OdBrepModeler_GlobalsPINVOKE.new_OdMdBlendOptions(), true) {
    // Native errors do not cross the P/Invoke boundary as exceptions. They are recorded as pending
    // and rethrown here, before the director is connected.
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This runs after construction, so GetType() already reports the most derived class and
    // SwigDirectorConnect can detect a subclass override of getBimMode.
    SwigDirectorConnect();	

    // Called after SwigDirectorConnect, so swigDelegate0 is already set, or null when nothing is
    // overridden, by the time DelegateHolder receives this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mtr = mmgr.GetCurrentTransaction();
  }

  public OdMdBlendOptions setTolerance(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol iTol) {
    // Every setter uses this pattern. It calls the native setter with this object's handle, wraps
    // the returned pointer with ownership false and returns that wrapper. Disposing the result
    // therefore never deletes the native object, and calls can be chained, as in
    // setIsSolid(true).setPath(curve). A null iTol arrives as a null pointer.
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setTolerance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeTol.getCPtr(iTol)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setIsSolid(bool ibIsSolid) {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setIsSolid__SWIG_0(swigCPtr, ibIsSolid), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setIsSolid() {
    // The overload without an argument calls a separate native entry point that receives no flag
    // value; the other parameterless setters below work the same way.
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setIsSolid__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setInverseBody(bool ibInverseBody) {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setInverseBody__SWIG_0(swigCPtr, ibInverseBody), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setInverseBody() {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setInverseBody__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setUseRevolvedSurface(bool ibUseRevolvedSurface) {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setUseRevolvedSurface__SWIG_0(swigCPtr, ibUseRevolvedSurface), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setUseRevolvedSurface() {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setUseRevolvedSurface__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setUseRuledSurface(bool ibUseRuledSurface) {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setUseRuledSurface__SWIG_0(swigCPtr, ibUseRuledSurface), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setUseRuledSurface() {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setUseRuledSurface__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setUseBimConstants(bool ibUseBIMConstants) {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setUseBimConstants__SWIG_0(swigCPtr, ibUseBIMConstants), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setUseBimConstants() {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setUseBimConstants__SWIG_1(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setConnections(OdArray_OdMdVertexConnection_OdObjectsAllocator iaConnections) {
    // The connections array is passed by its handle, so the native call works on the caller's
    // array object; a null array becomes a null pointer.
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setConnections(swigCPtr, OdArray_OdMdVertexConnection_OdObjectsAllocator.getCPtr(iaConnections)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setPath(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ipPath) {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setPath(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(ipPath)), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdMdBlendOptions setBimMode() {
    OdMdBlendOptions ret = new OdMdBlendOptions(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_setBimMode(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getBimMode() {
    // If a subclass overrides getBimMode, the call goes to the Explicit native entry point. Then
    // base.getBimMode() inside the override reaches the native implementation instead of being
    // sent back through the director into the same override. Otherwise the ordinary native call is
    // used.
    bool ret = (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0)) ? OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_getBimModeSwigExplicitOdMdBlendOptions(swigCPtr) : OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_getBimMode(swigCPtr);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdArray_OdMdVertexConnection_OdObjectsAllocator getConnections() {
    // The array wrapper is non-owning, so disposing it does not delete the native array.
    OdArray_OdMdVertexConnection_OdObjectsAllocator ret = new OdArray_OdMdVertexConnection_OdObjectsAllocator(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_getConnections(swigCPtr), false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d getPath() {
    // Helpers.GetObject builds the curve wrapper from the native pointer with ownership false.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_getPath(swigCPtr), false, false);
    if (OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdBrepModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape of the callback the native side uses for getBimMode: no arguments and a bool result.
  /// </summary>
  public delegate bool SwigDelegateOdMdBlendOptions_0();

  private void SwigDirectorConnect() {
    // The delegate is created only when a subclass overrides getBimMode. Otherwise swigDelegate0
    // stays null, and null is what the native connect call receives.
    if (SwigDerivedClassHasMethod("getBimMode", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdMdBlendOptions_0(SwigDirectorMethodgetBimMode);
    OdBrepModeler_GlobalsPINVOKE.OdMdBlendOptions_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up an instance method, public or not, by name and by exact parameter types. The empty
    // array in swigMethodTypes0 selects the parameterless getBimMode.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the class that defines the matched method. For a plain OdMdBlendOptions
    // that class is OdMdBlendOptions itself, so the result is false; it is true only when a class
    // below it declares the method.
    bool hasDerived = methodInfo.DeclaringType.IsSubclassOf(typeof(OdMdBlendOptions));
    return hasDerived;
  }

  private bool SwigDirectorMethodgetBimMode() {
    // Virtual dispatch sends this call to the subclass override, which is the only case in which
    // the delegate exists.
    return getBimMode();
  }

  /// <summary>
  /// Kept in a field so that the delegate stays reachable by the garbage collector while native
  /// code may still call it.
  /// </summary>
  private SwigDelegateOdMdBlendOptions_0 swigDelegate0;

  /// <summary>
  /// The empty parameter list that matches getBimMode().
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private object locker = new object();
}
}
