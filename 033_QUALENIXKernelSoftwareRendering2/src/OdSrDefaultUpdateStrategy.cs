/*
 * Binds a native default update strategy to a .NET class that derived classes can override.
 * Construction creates the native object for a device and then connects callbacks. A callback is
 * connected only for each method that the runtime type itself overrides, and native code calls
 * back into that override. Each callback wraps the raw pointers in non-owning wrappers and catches
 * every exception, handing it to native code instead of letting it cross the boundary. Disposal
 * releases this class's native pointer first and then runs the base disposal.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// OdSrDefaultUpdateStrategy.
/// </summary>
public class OdSrDefaultUpdateStrategy : OdSrUpdateStrategyBase {
  /// <summary>
  /// Pointer to the native object under this class's own type; the base class keeps the upcast
  /// pointer given to its constructor.
  /// </summary>
  private HandleRef swigCPtr;
  /// <exclude/>
  SwigDelegateOdSrDefaultUpdateStrategy_0 swigDelegate0;
  /// <exclude/>
  SwigDelegateOdSrDefaultUpdateStrategy_1 swigDelegate1;
  /// <exclude/>
  object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by OdSrDefaultUpdateStrategy_SWIGUpcast, while this
  /// class stores cPtr unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrDefaultUpdateStrategy(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrDefaultUpdateStrategy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrDefaultUpdateStrategy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is shared with the base class. Clearing it before base.Dispose means the base sees
  /// the flag already false after this class has called its own delete entry.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrDefaultUpdateStrategy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <param name="pDevice">
  /// - OdGsSrVectorizerDevice * 
  /// </param>
  public OdSrDefaultUpdateStrategy(OdGsSrVectorizerDevice pDevice) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrDefaultUpdateStrategy(OdGsSrVectorizerDevice.getCPtr(pDevice)), true) {
    // The order matters: callbacks are connected only after the native object exists and creation
    // raised no pending exception.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <param name="region">
  /// - const OdGsDCRect &amp; 
  /// </param>
  /// <param name="views">
  /// - OdArray&lt; OdGsSrVectorizeView*, OdObjectsAllocator&lt; OdGsSrVectorizeView* &gt; &gt; * 
  /// </param>
  /// <param name="outInvalidRects">
  /// - OdGsDCRectArray * 
  /// </param>
  public override void updateRegion(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect region, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator views, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray outInvalidRects) {
    // The native entry is chosen by whether the runtime type declares its own updateRegion. When
    // it does, the ...SwigExplicit... entry is called; otherwise the plain entry is used.
    // outInvalidRects is passed as a raw Handle rather than a HandleRef.
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0))
      SoftwareRendering2D_GlobalsPINVOKE.OdSrDefaultUpdateStrategy_updateRegionSwigExplicitOdSrDefaultUpdateStrategy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(region), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(outInvalidRects).Handle);
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdSrDefaultUpdateStrategy_updateRegion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(region), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(outInvalidRects).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delegates are created only for overridden methods, and the rest stay null when handed to
  /// native code. Keeping them in fields holds managed references to them for this wrapper's
  /// lifetime, because a delegate given to native code with no such reference can be collected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdSrDefaultUpdateStrategy_0(SwigDirectorMethodupdateRegion);
    if (SwigDerivedClassHasMethod("postUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdSrDefaultUpdateStrategy_1(SwigDirectorMethodpostUpdate);
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDefaultUpdateStrategy_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or not, by exact parameter types on the runtime type. It
    // returns true only when the declaring type derives from OdSrDefaultUpdateStrategy. Example:
    // for class D : OdSrDefaultUpdateStrategy overriding updateRegion, DeclaringType is D, so the
    // result is true; with no override, DeclaringType is OdSrDefaultUpdateStrategy and the result
    // is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdSrDefaultUpdateStrategy));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodupdateRegion(IntPtr region, IntPtr views, IntPtr outInvalidRects) {
    try {
      // The wrappers are created with ownership false, so finalizing them never calls a native
      // delete on pointers that native code still owns.
      updateRegion(new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect(region, false), new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(views, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray(outInvalidRects, false));
    } catch (OdEdEmptyInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // The first three catches forward the exception object itself; any other exception is
      // reduced to its ToString text.
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodpostUpdate(IntPtr arg0) {
    try {
      // The view array arrives as a raw pointer and is wrapped without ownership before
      // dispatching to the overridden postUpdate.
      postUpdate(new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(arg0, false));
    } catch (OdEdEmptyInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These parameter lists must match the override signatures exactly, or the reflection lookup
  /// will not find the derived method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect), typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator) };
  /// <summary>
  /// Native callbacks pass every argument as a raw pointer; the director methods above rebuild the
  /// managed wrappers.
  /// </summary>
  public delegate void SwigDelegateOdSrDefaultUpdateStrategy_0(IntPtr region, IntPtr views, IntPtr outInvalidRects);
  public delegate void SwigDelegateOdSrDefaultUpdateStrategy_1(IntPtr arg0);
}
}
