/*
 * Wraps a native update-strategy object so that managed subclasses can override updateRegion and
 * postUpdate and have native code call back into them. The constructor creates the native object
 * and checks which of the two methods the runtime type redeclares. It builds delegates only for
 * those methods and registers them with the native object. Native code later invokes them through
 * the SwigDirectorMethod wrappers, which rebuild managed wrappers around the raw pointers. Each
 * public call passes handles to a native entry point, then rethrows any exception the native side
 * left pending.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrUpdateStrategyBase : IDisposable {
  /// <summary>
  /// Holds the native object address. HandleRef keeps this wrapper reachable during each native
  /// call that receives it, and a zero handle marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The pointer constructor takes the
  /// value from its caller; the device constructor passes true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so each delegate lives as long as the wrapper while the native side holds it as
  /// a callback. A delegate stays null when the matching method is not redeclared, so native code
  /// receives null for that slot.
  /// </summary>
  private SwigDelegateOdSrUpdateStrategyBase_0 swigDelegate0;
  private SwigDelegateOdSrUpdateStrategyBase_1 swigDelegate1;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrUpdateStrategyBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrUpdateStrategyBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrUpdateStrategyBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed whether or not the native object is owned, so a second call finds a zero
  /// handle and does nothing. With swigCMemOwn false, only the handle is dropped and the native
  /// object stays alive.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so the native object is deleted at most once.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrUpdateStrategyBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor stores the new native pointer as owned. The pending-exception check
  /// runs before SwigDirectorConnect, so a failed native construction throws before any callbacks
  /// are registered.
  /// </summary>
  public OdSrUpdateStrategyBase(OdGsSrVectorizerDevice pDevice) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrUpdateStrategyBase(OdGsSrVectorizerDevice.getCPtr(pDevice)), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); 
   }

  public virtual void updateRegion(TD_RootIntegrated.OdGsDCRect region, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator views, TD_RootIntegrated.OdGsDCRectArray outInvalidRects) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrUpdateStrategyBase_updateRegion(swigCPtr, TD_RootIntegrated.OdGsDCRect.getCPtr(region), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views), TD_RootIntegrated.OdGsDCRectArray.getCPtr(outInvalidRects).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void postUpdate(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator arg0) {
    // When the runtime type redeclares postUpdate, this calls the explicit native entry. A base
    // call made from an override then runs the native base body instead of dispatching back into
    // the override.
    if (SwigDerivedClassHasMethod("postUpdate", swigMethodTypes1))
      SoftwareRendering2D_GlobalsPINVOKE.OdSrUpdateStrategyBase_postUpdateSwigExplicitOdSrUpdateStrategyBase(swigCPtr, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(arg0));
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdSrUpdateStrategyBase_postUpdate(swigCPtr, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(arg0));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Only methods a subclass redeclares are registered. For a plain OdSrUpdateStrategyBase, both
    // delegates stay null.
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdSrUpdateStrategyBase_0(SwigDirectorMethodupdateRegion);
    if (SwigDerivedClassHasMethod("postUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdSrUpdateStrategyBase_1(SwigDirectorMethodpostUpdate);
    SoftwareRendering2D_GlobalsPINVOKE.OdSrUpdateStrategyBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the method with the exact parameter types from swigMethodTypes. For a subclass that
    // overrides postUpdate, DeclaringType is that subclass and IsSubclassOf gives true. For
    // OdSrUpdateStrategyBase itself, DeclaringType is the base class and the result is false,
    // since a type is not its own subclass.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdSrUpdateStrategyBase));
  }
             public delegate void SwigDelegateOdSrUpdateStrategyBase_0(IntPtr region, IntPtr views, IntPtr outInvalidRects);public delegate void SwigDelegateOdSrUpdateStrategyBase_1(IntPtr arg0);

  /// <summary>
  /// Called from native code. The three pointers are wrapped with ownership false, so these
  /// wrappers never delete objects the native caller owns. Every exception is caught here and
  /// handed to the native side instead of leaving this method.
  /// </summary>
  private void SwigDirectorMethodupdateRegion(IntPtr region, IntPtr views, IntPtr outInvalidRects) {
    try {
      updateRegion(new TD_RootIntegrated.OdGsDCRect(region, false), new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(views, false), new TD_RootIntegrated.OdGsDCRectArray(outInvalidRects, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any exception outside the three typed catches reaches native code only as its ToString
      // text.
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodpostUpdate(IntPtr arg0) {
    try {
      postUpdate(new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(arg0, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      SoftwareRendering2D_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter lists for the reflection lookup. They must match the signatures of updateRegion and
  /// postUpdate exactly, or the lookup finds no method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdGsDCRect), typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator), typeof(TD_RootIntegrated.OdGsDCRectArray) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator) };
}
}
