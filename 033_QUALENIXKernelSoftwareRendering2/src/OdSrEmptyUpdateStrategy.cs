/*
 * Lets managed subclasses override a native update strategy. The constructor creates the native
 * object, then registers callbacks so that native calls to updateRegion and postUpdate reach any
 * managed override. Reflection decides which methods a subclass overrides, and only those get
 * delegates. Each callback wraps the native arguments in non-owning wrappers and turns managed
 * exceptions into native errors, and a managed call to updateRegion picks its native entry point
 * by the same override test.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSrEmptyUpdateStrategy : OdSrUpdateStrategyBase {
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates referenced by this instance while native code can
  /// still invoke them.
  /// </summary>
  private SwigDelegateOdSrEmptyUpdateStrategy_0 swigDelegate0;
  private SwigDelegateOdSrEmptyUpdateStrategy_1 swigDelegate1;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSrEmptyUpdateStrategy(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyUpdateStrategy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrEmptyUpdateStrategy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrEmptyUpdateStrategy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public delegate void SwigDelegateOdSrEmptyUpdateStrategy_0(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateOdSrEmptyUpdateStrategy_1(IntPtr arg0);

  public OdSrEmptyUpdateStrategy(OdGsSrVectorizerDevice pDevice) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrEmptyUpdateStrategy(OdGsSrVectorizerDevice.getCPtr(pDevice)), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connection has to follow construction because it needs swigCPtr, which the chained
    // constructor has just set.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override void updateRegion(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect arg0, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray arg2) {
    // When a subclass overrides updateRegion, a base.updateRegion call from that override ends up
    // here, and the explicit entry runs the native implementation directly; the plain entry would
    // dispatch virtually and could loop back into the override.
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0)) SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyUpdateStrategy_updateRegionSwigExplicitOdSrEmptyUpdateStrategy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(arg0), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(arg2).Handle); else SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyUpdateStrategy_updateRegion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(arg0), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(arg2).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Only methods a subclass overrides get a delegate; for the others the field stays null when
    // it is passed to native code.
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdSrEmptyUpdateStrategy_0(SwigDirectorMethodupdateRegion);
    if (SwigDerivedClassHasMethod("postUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdSrEmptyUpdateStrategy_1(SwigDirectorMethodpostUpdate);
    SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyUpdateStrategy_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Checks the declaring type of the method found on the runtime type: a plain
    // OdSrEmptyUpdateStrategy yields false because its methods are declared here or above, while a
    // subclass override yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdSrEmptyUpdateStrategy));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodupdateRegion(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    try {
      // The native pointers are wrapped with ownership false, so these temporary wrappers never
      // free memory that the native caller owns.
      updateRegion(new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect(arg0, false), new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(arg1, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray(arg2, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      // The three Od error types each go back through throw_native_OdError.
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Any other exception is reduced to its text, so no managed exception leaves the callback
      // into the native caller.
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodpostUpdate(IntPtr arg0) {
    try {
      postUpdate(new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(arg0, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Must match updateRegion's parameter types exactly; if GetMethod finds no match it returns
  /// null, and reading DeclaringType on that result throws.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect), typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray) };
  /// <summary>
  /// Signature used to look up postUpdate, which is inherited and not declared in this class.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator) };
}

}
