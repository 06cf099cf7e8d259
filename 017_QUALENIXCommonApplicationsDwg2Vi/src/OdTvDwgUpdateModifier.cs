/*
 * Wraps a native update modifier through P/Invoke calls, keeping its pointer in swigCPtr and
 * letting a managed subclass override preUpdateView so that native code calls back into it. The
 * public constructor creates the native object, rethrows any pending native exception, connects
 * the director callback and then passes the wrapper to DelegateHolder. Managed calls to
 * preUpdateView pick a native entry based on whether a subclass overrides it, while native
 * callbacks arrive through SwigDirectorMethodpreUpdateView.
 */
namespace QUALENIX.CommonApplications.Dwg2Visualize {
using global::System;
using global::System.Runtime.InteropServices;

public class OdTvDwgUpdateModifier : global::QUALENIX.Visualize.TV_Visualize.ExGsVisualizeUpdateModifier {
  private HandleRef swigCPtr;
  private SwigDelegateOdTvDwgUpdateModifier_0 swigDelegate0;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdTvDwgUpdateModifier obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle after the delete makes a second Dispose skip this block, and a wrapper
      // that does not own the memory only drops its handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Visualize_GlobalsPINVOKE.delete_OdTvDwgUpdateModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvDwgUpdateModifier() : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvDwgUpdateModifier(), true) {
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override void preUpdateView(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl pView) {
    // With a subclass override, the explicit native entry runs the native base implementation, so
    // a subclass calling base.preUpdateView does not re-enter the director; otherwise the ordinary
    // virtual entry is used.
    if (SwigDerivedClassHasMethod("preUpdateView", swigMethodTypes0)) Dwg2Visualize_GlobalsPINVOKE.OdTvDwgUpdateModifier_preUpdateViewSwigExplicitOdTvDwgUpdateModifier(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(pView)); else Dwg2Visualize_GlobalsPINVOKE.OdTvDwgUpdateModifier_preUpdateView(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(pView));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initialize(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId layoutId) {
    Dwg2Visualize_GlobalsPINVOKE.OdTvDwgUpdateModifier_initialize(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(layoutId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgUpdateModifier(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.OdTvDwgUpdateModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public delegate void SwigDelegateOdTvDwgUpdateModifier_0(global::System.IntPtr pView);

  private void SwigDirectorConnect() {
    // swigDelegate0 stays null unless a subclass overrides preUpdateView, and holding it in a
    // field keeps the delegate reachable as long as this wrapper is.
    if (SwigDerivedClassHasMethod("preUpdateView", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdTvDwgUpdateModifier_0(SwigDirectorMethodpreUpdateView);
    Dwg2Visualize_GlobalsPINVOKE.OdTvDwgUpdateModifier_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The lookup with exact parameter types finds the most derived declaration, so only a subclass
    // that redeclares preUpdateView(OdGsViewImpl) makes this true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvDwgUpdateModifier));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodpreUpdateView(global::System.IntPtr pView) {
    try {
      // The raw native pointer is wrapped as an OdGsViewImpl before the managed override runs.
      preUpdateView(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl>(pView, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Dwg2Visualize_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Dwg2Visualize_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Dwg2Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception ex) {
      Dwg2Visualize_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This parameter list is the preUpdateView signature that both reflection checks look for.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl) };
}

}
