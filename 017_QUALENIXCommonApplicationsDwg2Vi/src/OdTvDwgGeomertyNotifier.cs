/*
 * Wraps a native geometry-event notifier in a managed class that native code can call back into.
 * The public constructor creates and owns the native object, then connects delegates for whichever
 * of onEvent and acceptedEvents a subclass overrides, so native events reach the managed override.
 * Each call into native code then checks for a pending exception and rethrows it in managed code.
 * getIds and clearIds work on the entity set that the native object holds. Dispose deletes the
 * native object only while this wrapper still owns it.
 */
namespace QUALENIX.CommonApplications.Dwg2Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvDwgGeomertyNotifier : QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDwgGeomertyNotifier(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDwgGeomertyNotifier obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before the delete, so a second Dispose on an owned object skips the
      // delete and does not free the same pointer twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        Dwg2Visualize_GlobalsPINVOKE.delete_OdTvDwgGeomertyNotifier(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// The wrapper owns the new object (true), so Dispose will delete it. Delegates are connected
    /// only after the pending-exception check, so a failed native construction never gets
    /// callbacks.
    /// </summary>
    public OdTvDwgGeomertyNotifier() : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvDwgGeomertyNotifier(), true) {
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override void onEvent(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event ev, QUALENIX.Visualize.TV_Visualize.OdTvEntityId topLevelEntityId, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId geometryId) {
    // When a subclass overrides onEvent, this calls the native class's own implementation
    // directly. Normal virtual dispatch would send the call back through the connected delegate
    // into the override, so a base.onEvent call from the override would loop.
    if (SwigDerivedClassHasMethod("onEvent", swigMethodTypes0))
      Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_onEventSwigExplicitOdTvDwgGeomertyNotifier(swigCPtr, (int)ev, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(topLevelEntityId), QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(geometryId));
    else
      Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_onEvent(swigCPtr, (int)ev, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(topLevelEntityId), QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(geometryId));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override uint acceptedEvents() {
    // Chooses the native call the same way onEvent does, to avoid recursing when a subclass calls
    // base.acceptedEvents.
    uint ret = (SwigDerivedClassHasMethod("acceptedEvents", swigMethodTypes2)) ? Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_acceptedEventsSwigExplicitOdTvDwgGeomertyNotifier(swigCPtr) : Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_acceptedEvents(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvDwgGeomertyNotifier_EntitySet getIds() {
    // False means the returned wrapper never deletes the native set when it is disposed.
    OdTvDwgGeomertyNotifier_EntitySet ret = new OdTvDwgGeomertyNotifier_EntitySet(Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_getIds(swigCPtr), false);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearIds() {
    Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_clearIds(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// A delegate is created only for a method the subclass overrides. The others stay null and are
    /// passed as such in the connect call.
    /// </summary>
    private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvDwgGeomertyNotifier_0(SwigDirectorMethodonEvent);
    if (SwigDerivedClassHasMethod("onEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvDwgGeomertyNotifier_1(SwigDirectorMethodonEvent__SWIG_1);
    if (SwigDerivedClassHasMethod("acceptedEvents", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvDwgGeomertyNotifier_2(SwigDirectorMethodacceptedEvents);
    Dwg2Visualize_GlobalsPINVOKE.OdTvDwgGeomertyNotifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches by exact parameter types, so an override counts only if its signature matches the
    // type array given.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Returns false when the method found is declared on this class or a base class, and true only
    // for an override in a subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvDwgGeomertyNotifier));
    return hasDerivedMethod;
  }

    private void SwigDirectorMethodonEvent(int ev, IntPtr topLevelEntityId, IntPtr geometryId) {
        try {
          // The id wrappers are built with ownership set to true. Each managed exception is caught
          // here and rethrown on the native side, so no managed exception unwinds through the
          // native caller's frames.
          onEvent((QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event)ev, new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(topLevelEntityId, true), new QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId(geometryId, true));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Dwg2Visualize_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Dwg2Visualize_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Dwg2Visualize_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          // Any other exception reaches native code only as the text from its ToString.
          Dwg2Visualize_Globals.throw_native_exception_string(e.ToString());
        }
    }

    private void SwigDirectorMethodonEvent__SWIG_1(int ev, IntPtr topLevelEntityId, IntPtr geometryId, IntPtr arg3) {
        try {
          // Same handling as the three-argument callback, with the fourth pointer passed through
          // unchanged.
          onEvent((QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event)ev, new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(topLevelEntityId, true), new QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId(geometryId, true), arg3);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          Dwg2Visualize_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          Dwg2Visualize_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          Dwg2Visualize_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          Dwg2Visualize_Globals.throw_native_exception_string(e.ToString());
        }
    }

    private uint SwigDirectorMethodacceptedEvents() {
        // Unlike the onEvent callbacks, this has no try/catch, so an exception from the override
        // is not converted here.
        return acceptedEvents();
    }

  /// <summary>
  /// These type arrays are the exact signatures that SwigDerivedClassHasMethod looks for. Index 0
  /// and 1 are the two onEvent forms, and index 2 is the parameterless acceptedEvents.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event), typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId), typeof(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.Event), typeof(QUALENIX.Visualize.TV_Visualize.OdTvEntityId), typeof(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId), typeof(IntPtr) };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  /// <summary>
  /// In these delegate signatures the enum crosses as an int and each id wrapper crosses as a raw
  /// pointer.
  /// </summary>
  public delegate void SwigDelegateOdTvDwgGeomertyNotifier_0(int ev, IntPtr topLevelEntityId, IntPtr geometryId);
  public delegate void SwigDelegateOdTvDwgGeomertyNotifier_1(int ev, IntPtr topLevelEntityId, IntPtr geometryId, IntPtr arg3);
  public delegate uint SwigDelegateOdTvDwgGeomertyNotifier_2();

  /// <summary>
  /// The delegates are held in fields so the garbage collector does not collect them while native
  /// code still holds pointers to them.
  /// </summary>
  private SwigDelegateOdTvDwgGeomertyNotifier_0 swigDelegate0;
  private SwigDelegateOdTvDwgGeomertyNotifier_1 swigDelegate1;
  private SwigDelegateOdTvDwgGeomertyNotifier_2 swigDelegate2;

  private Object locker = new Object();

}

}
