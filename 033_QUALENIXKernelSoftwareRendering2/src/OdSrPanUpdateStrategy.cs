/*
 * Wraps a native pan update strategy object so managed code can call it and a managed subclass can
 * replace its updateRegion and postUpdate callbacks. The wrapper keeps its own handle to the
 * native object next to the base class's upcast handle, and disposal deletes the native object
 * only while this wrapper owns it. When it is built from a device, the constructor registers a
 * callback delegate for each of those two methods only if a subclass overrides it. Native calls
 * then come back through the private director methods, which wrap raw pointers without taking
 * ownership and turn managed exceptions into native errors. After each outgoing native call, an
 * exception recorded during that call is rethrown in managed code.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Specific update strategy for panning (mimics multitreading maner of _drawing_).<br/>
/// An update identifies 3 regions:
/// <ol>
/// <li>
/// <b>visible region</b> - the screen region which should be visible after the update by one of views.<br/>
/// A map/region with tiles (of different types) representing vectorization state
/// </li>
/// <li>
/// <b>update region</b> - area whose tiles types should (be changed (optimisation, maintanance) before
/// the update to avoid blinking or incorrect pan during an update). <br/>
/// It contains three type of the tiles: (current) empty, partialy non-empty (but region itself not)
/// and non-empty tiles with current rendering results. <br/>
/// All empty tiles (not appropriate vectorization results) has to be vectorized (well at least the visible regions of the tiles),
/// partialy non-empty it's better to vectorize the whole tile if still not, and the non-empty ones can
/// be shifted provided they don't completely constitute the _update_ region.<br/>
/// This vectorization launching and update/map regrouping can be done before or after the pan.
/// </li>
/// <li>
/// <b>regeneration region</b> - the region for which actual vectorization happens (compose of empty and
/// partial non-empty tiles for visible region, shifted non-empty tiles - for update region.
/// </li>
/// </ol>
/// </summary>
public class OdSrPanUpdateStrategy : OdSrUpdateStrategyBase {
  /// <summary>
  /// Handle to the native pan strategy itself; the base class gets the pointer converted by the
  /// upcast call, so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate stays null unless a subclass overrides the matching method; holding it in a
  /// field keeps it reachable from this object after it is handed to native code.
  /// </summary>
  private SwigDelegateOdSrPanUpdateStrategy_0 swigDelegate0;
  private SwigDelegateOdSrPanUpdateStrategy_1 swigDelegate1;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and the same
  /// flag is passed on to the base class.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPanUpdateStrategy(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdSrPanUpdateStrategy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once: the owner flag is cleared before the delete, and the
  /// handle is zeroed so a repeated call skips straight to the base class, which releases its own
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPanUpdateStrategy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native strategy for the device and owns it. A pending native error is rethrown
  /// before callbacks are connected, and connecting relies on swigCPtr, which the chained
  /// constructor has already set.
  /// </summary>
  public OdSrPanUpdateStrategy(OdGsSrVectorizerDevice pDevice) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPanUpdateStrategy(OdGsSrVectorizerDevice.getCPtr(pDevice)), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mngr.GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // For a plain OdSrPanUpdateStrategy the method found by reflection is declared on this class
    // itself, so the check is false and the delegate stays null; only an override in a derived
    // class is routed back from native code.
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdSrPanUpdateStrategy_0(SwigDirectorMethodupdateRegion);
    if (SwigDerivedClassHasMethod("postUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdSrPanUpdateStrategy_1(SwigDirectorMethodpostUpdate);
    // Registers both callback slots in one call, passing a null delegate as is for any method that
    // is not overridden.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type and
  /// returns true only when its most-derived declaration belongs to a subclass. Example: a subclass
  /// MyPan that overrides postUpdate gives DeclaringType MyPan, which is a subclass, so the result
  /// is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdSrPanUpdateStrategy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter types used to find an updateRegion override; they must match the managed signature
  /// exactly or the lookup misses the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect), typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray) };
  public delegate void SwigDelegateOdSrPanUpdateStrategy_0(IntPtr region, IntPtr views, IntPtr outInvalidRects);
  /// <summary>
  /// Called from native code. The region, view array and output rectangle array are wrapped with
  /// ownership false, so the temporary managed wrappers never delete the native data.
  /// </summary>
  private void SwigDirectorMethodupdateRegion(IntPtr region, IntPtr views, IntPtr outInvalidRects) {
    try {
      updateRegion(new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect(region, false), new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(views, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray(outInvalidRects, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
SoftwareRendering2D_Globals.throw_native_OdError(e);    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
SoftwareRendering2D_Globals.throw_native_OdError(e);    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
SoftwareRendering2D_Globals.throw_native_OdError(e);    } catch (System.Exception e) {
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }    
  }
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator) };
  public delegate void SwigDelegateOdSrPanUpdateStrategy_1(IntPtr views);
  private void SwigDirectorMethodpostUpdate(IntPtr views) {
    try {
      postUpdate(new OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator(views, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
SoftwareRendering2D_Globals.throw_native_OdError(e);    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
SoftwareRendering2D_Globals.throw_native_OdError(e);    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
SoftwareRendering2D_Globals.throw_native_OdError(e);    } catch (System.Exception e) {
      SoftwareRendering2D_Globals.throw_native_exception_string(e.ToString());
    }    
  }

  /// <summary>
  /// When a subclass overrides this method, the explicit base entry runs the native implementation
  /// directly, so a call to base.updateRegion from the override does not route back into the
  /// override; otherwise the normal native entry is used.
  /// </summary>
  public override void updateRegion(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect region, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator views, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray outInvalidRects) {
    if (SwigDerivedClassHasMethod("updateRegion", swigMethodTypes0)) SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_updateRegionSwigExplicitOdSrPanUpdateStrategy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(region), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(outInvalidRects).Handle);
    else SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_updateRegion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(region), OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views), QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray.getCPtr(outInvalidRects).Handle);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the pan data to the native strategy; a null argument is sent as a zero handle, as
  /// getCPtr returns for null.
  /// </summary>
  public void setPanData(CameraMovementType.PanData data) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_setPanData(swigCPtr, CameraMovementType.PanData.getCPtr(data));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same dispatch rule as updateRegion: the explicit base entry when a subclass overrides
  /// postUpdate, the normal entry otherwise.
  /// </summary>
  public override void postUpdate(OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator views) {
    if (SwigDerivedClassHasMethod("postUpdate", swigMethodTypes1)) SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_postUpdateSwigExplicitOdSrPanUpdateStrategy(swigCPtr, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views));
    else SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_postUpdate(swigCPtr, OdArray_OdGsSrVectorizeView__p_OdObjectsAllocator.getCPtr(views));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned array is wrapped with ownership false, so disposing the result does not delete
  /// the native array.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray calculateInvalidRects(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect dcRect) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRectArray(SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_calculateInvalidRects(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(dcRect)), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is helper structure (mostly to avoid #define-s of odRX...DYNCREATE etc).<br/>
  /// Holds a view with its visibility state (before the update/pan).
  /// </summary>
  public class ViewVisibilityState : System.IDisposable {
    /// <summary>
    /// Handle to the native pair of a view and its visibility before the update; swigCMemOwn is
    /// true when the object is created through the public parameterless constructor.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public ViewVisibilityState(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdSrPanUpdateStrategy.ViewVisibilityState obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases an owned native object when Dispose was never called; Dispose suppresses this
    /// finalizer once it has run.
    /// </summary>
    ~ViewVisibilityState() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPanUpdateStrategy_ViewVisibilityState(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The getter builds a new non-owning wrapper on each read, or returns null for a zero pointer,
    /// so disposing the returned view never deletes the native view.
    /// </summary>
    public OdGsSrVectorizeView pView {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_ViewVisibilityState_pView_set(swigCPtr, OdGsSrVectorizeView.getCPtr(value));
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_ViewVisibilityState_pView_get(swigCPtr);
        OdGsSrVectorizeView ret = (cPtr == IntPtr.Zero) ? null : new OdGsSrVectorizeView(cPtr, false);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Stored in the native object; each read or write crosses into native code and rethrows any
    /// pending native error.
    /// </summary>
    public bool wasVisible {
      set {
        SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_ViewVisibilityState_wasVisible_set(swigCPtr, value);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPanUpdateStrategy_ViewVisibilityState_wasVisible_get(swigCPtr);
        if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record owned by this wrapper.
    /// </summary>
    public ViewVisibilityState() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPanUpdateStrategy_ViewVisibilityState(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
