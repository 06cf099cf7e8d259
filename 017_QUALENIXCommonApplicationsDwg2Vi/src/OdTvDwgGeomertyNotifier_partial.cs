/*
 * Wraps a native geometry notifier so that a managed subclass can receive its callbacks. The
 * public constructor creates and owns the native object. It then registers delegates only for the
 * callback signatures that the runtime type overrides, so native code can reach those overrides
 * through the director methods. Calls made from managed code go the other way: onEvent and
 * acceptedEvents use the explicit native base implementation when overridden and the virtual
 * native call otherwise. Errors raised natively are rethrown in managed code, and exceptions
 * thrown by the onEvent callbacks are passed back to native code.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

namespace QUALENIX.CommonApplications.Dwg2Visualize
{ 
  public class OdTvDwgGeomertyNotifier_partial : ExGsVisualizeGeomertyNotifier
  {
    /// <summary>
    /// Pointer to the native object for this class's own view of it; the base class receives the
    /// upcast pointer separately.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Holding the delegates in fields keeps them reachable for as long as this object lives. Each
    /// one stays null when its signature is not overridden, and the null is passed to native code
    /// as is.
    /// </summary>
    private SwigDelegateOdTvDwgGeomertyNotifier_partial_0 swigDelegate0;
    private SwigDelegateOdTvDwgGeomertyNotifier_partial_1 swigDelegate1;
    private SwigDelegateOdTvDwgGeomertyNotifier_partial_2 swigDelegate2;
    
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvDwgGeomertyNotifier_partial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_partial_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvDwgGeomertyNotifier_partial obj)
    {
      // A null wrapper maps to a zero handle, so passing null to a native call passes a null
      // pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The zero-handle check makes a repeated Dispose do nothing. The native object is deleted
      // only when this wrapper owns it, and ownership is cleared first so it is never deleted
      // twice.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Dwg2Visualize_GlobalsPINVOKE.delete_OdTvDwgGeomertyNotifier_partial(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Ownership is true here, so Dispose deletes the native object. Connecting the director needs
    /// swigCPtr, which is set by the chained constructor.
    /// </summary>
    public OdTvDwgGeomertyNotifier_partial() : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvDwgGeomertyNotifier_partial(), true) {
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates<OdTvDwgGeomertyNotifier_partial>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override void onEvent(ExGsVisualizeGeomertyNotifier.Event ev, OdTvEntityId topLevelEntityId, OdTvGeometryDataId geometryId) {
      // When a subclass overrides onEvent, the explicit entry point runs the native base
      // implementation, so a base call from the override does not route back into itself.
      if (SwigDerivedClassHasMethod("onEvent", swigMethodTypes0))
        Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_partial_onEventSwigExplicitOdTvDwgGeomertyNotifier_partial(swigCPtr, (int)ev, OdTvEntityId.getCPtr(topLevelEntityId), OdTvGeometryDataId.getCPtr(geometryId));
      else
        Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_partial_onEvent(swigCPtr, (int)ev, OdTvEntityId.getCPtr(topLevelEntityId), OdTvGeometryDataId.getCPtr(geometryId));
      // An error left pending by native code during the call is rethrown here as a managed
      // exception.
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override uint acceptedEvents() {
      uint ret = SwigDerivedClassHasMethod("acceptedEvents", swigMethodTypes2) ? Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_partial_acceptedEventsSwigExplicitOdTvDwgGeomertyNotifier_partial(swigCPtr) : Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_partial_acceptedEvents(swigCPtr);
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void SwigDirectorConnect() {
      // Example: a subclass that overrides only acceptedEvents gets swigDelegate2 set, while
      // swigDelegate0 and swigDelegate1 stay null.
      if (SwigDerivedClassHasMethod("onEvent", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdTvDwgGeomertyNotifier_partial_0(SwigDirectorMethodonEvent);
      if (SwigDerivedClassHasMethod("onEvent", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdTvDwgGeomertyNotifier_partial_1(SwigDirectorMethodonEvent__SWIG_1);
      if (SwigDerivedClassHasMethod("acceptedEvents", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdTvDwgGeomertyNotifier_partial_2(SwigDirectorMethodacceptedEvents);
      Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_partial_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Looks up an instance method, public or not, by its exact parameter types on the runtime
      // type, which finds the most-derived declaration.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is strict, so a method declared by this class itself gives false; only an
      // override in a further subclass gives true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvDwgGeomertyNotifier_partial));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code: wraps the raw pointers in owning id objects, then dispatches to the
    /// virtual onEvent.
    /// </summary>
    private void SwigDirectorMethodonEvent(int ev, global::System.IntPtr topLevelEntityId, global::System.IntPtr geometryId) {
      try {
          onEvent((ExGsVisualizeGeomertyNotifier.Event)ev, new OdTvEntityId(topLevelEntityId, true), new OdTvGeometryDataId(geometryId, true));
      } catch (OdEdEmptyInput e) {
        Dwg2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Dwg2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Dwg2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Dwg2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same as the three-argument callback, but arg3 is forwarded unchanged to the four-argument
    /// onEvent overload.
    /// </summary>
    private void SwigDirectorMethodonEvent__SWIG_1(int ev, global::System.IntPtr topLevelEntityId, global::System.IntPtr geometryId, global::System.IntPtr arg3) {
      try {
          onEvent((ExGsVisualizeGeomertyNotifier.Event)ev, new OdTvEntityId(topLevelEntityId, true), new OdTvGeometryDataId(geometryId, true), arg3);
      } catch (OdEdEmptyInput e) {
        Dwg2Visualize_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        Dwg2Visualize_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        Dwg2Visualize_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        Dwg2Visualize_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private uint SwigDirectorMethodacceptedEvents() {
      // Unlike the onEvent callbacks, this one returns the override's value with no exception
      // translation.
      return acceptedEvents();
    }

    /// <summary>
    /// Parameter type lists used to match overrides by signature; the empty list matches the
    /// parameterless acceptedEvents.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event), typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId), typeof(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event), typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId), typeof(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId), typeof(System.IntPtr) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
    public delegate void SwigDelegateOdTvDwgGeomertyNotifier_partial_0(int ev, global::System.IntPtr topLevelEntityId, global::System.IntPtr geometryId);
    public delegate void SwigDelegateOdTvDwgGeomertyNotifier_partial_1(int ev, global::System.IntPtr topLevelEntityId, global::System.IntPtr geometryId, global::System.IntPtr arg3);
    public delegate uint SwigDelegateOdTvDwgGeomertyNotifier_partial_2();
  }

}
