/*
 * Wraps a native rectangle markup dragger behind a managed object that holds its native handle in
 * swigCPtr, and forwards the dragger's input and lifecycle calls across the native boundary. Each
 * public override calls a native entry point: the ...SwigExplicit... variant when a managed
 * subclass overrides that method, and the plain one otherwise. After every native call, any
 * exception left pending by the native side is rethrown here. In the other direction, the public
 * constructor connects delegates for each overridden method, so the native dragger can call back
 * into the managed overrides through the SwigDirectorMethod* helpers.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {
using System;
using System.Runtime.InteropServices;
public class OdTvRectangleMarkupDragger : OdTvDragger {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvRectangleMarkupDragger(IntPtr cPtr, bool cMemoryOwn) : base(TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvRectangleMarkupDragger obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer rather than
    // failing on a managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Both this class and the base release native state, so the lock keeps concurrent Dispose
    // calls from deleting the same pointer twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated or re-entered Dispose
          // cannot free the native object a second time.
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvRectangleMarkupDragger(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native block entirely;
        // base.Dispose still runs every time so the base can release its own handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native dragger and passes true, so this wrapper owns it and Dispose deletes it.
  /// Each id, colour and weight argument is passed as a native handle through the owning class's
  /// getCPtr.
  /// </summary>
  public OdTvRectangleMarkupDragger(QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId tvDeviceId, QUALENIX.Visualize.TV_Visualize.OdTvModelId tvDraggersModelId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appTvId, QUALENIX.Visualize.TV_Visualize.OdTvColorDef color, byte weight) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvRectangleMarkupDragger(QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId.getCPtr(tvDeviceId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(tvDraggersModelId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appTvId), QUALENIX.Visualize.TV_Visualize.OdTvColorDef.getCPtr(color), weight), true) {
    // A native construction failure is thrown here, before any callback delegates are connected to
    // the half-made object.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connection needs swigCPtr, so it can only happen after the this(...) call has stored the new
    // native pointer.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint start(OdTvDragger pPrevDragger, OdTvExtendedView pExtendedView) {
    // If a subclass overrides start, it calls the explicit entry point, otherwise the plain one.
    // The same pattern repeats in nextpoint, drag, nextpointup, canFinish and processEscape.
    uint ret = (SwigDerivedClassHasMethod("start", swigMethodTypes0)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_startSwigExplicitOdTvRectangleMarkupDragger(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView)) : TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_start(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint nextpoint(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_nextpointSwigExplicitOdTvRectangleMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_nextpoint(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint drag(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("drag", swigMethodTypes4)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_dragSwigExplicitOdTvRectangleMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_drag(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint nextpointup(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_nextpointupSwigExplicitOdTvRectangleMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_nextpointup(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool canFinish() {
    bool ret = (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_canFinishSwigExplicitOdTvRectangleMarkupDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_canFinish(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint processEscape() {
    uint ret = (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_processEscapeSwigExplicitOdTvRectangleMarkupDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_processEscape(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods that a managed subclass overrides; every other slot stays
  /// null. All seventeen slots are then handed to the native object in one call, in the fixed order
  /// 0 to 16. Each delegate index must line up with its swigMethodTypes array and its SwigDelegate
  /// type.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvRectangleMarkupDragger_0(SwigDirectorMethodstart);
    if (SwigDerivedClassHasMethod("activate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvRectangleMarkupDragger_1(SwigDirectorMethodactivate);
    if (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvRectangleMarkupDragger_2(SwigDirectorMethodnextpoint);
    if (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvRectangleMarkupDragger_3(SwigDirectorMethodnextpointup);
    if (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvRectangleMarkupDragger_4(SwigDirectorMethoddrag);
    if (SwigDerivedClassHasMethod("finish", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvRectangleMarkupDragger_5(SwigDirectorMethodfinish);
    if (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvRectangleMarkupDragger_6(SwigDirectorMethodcanFinish);
    if (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvRectangleMarkupDragger_7(SwigDirectorMethodprocessEnter);
    if (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvRectangleMarkupDragger_8(SwigDirectorMethodprocessBackspace);
    if (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvRectangleMarkupDragger_9(SwigDirectorMethodprocessEscape);
    if (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvRectangleMarkupDragger_10(SwigDirectorMethodprocessDelete);
    if (SwigDerivedClassHasMethod("processText", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvRectangleMarkupDragger_11(SwigDirectorMethodprocessText);
    if (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvRectangleMarkupDragger_12(SwigDirectorMethodprocessMouseRightBtn);
    if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvRectangleMarkupDragger_13(SwigDirectorMethoddrawInvalidate);
    if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvRectangleMarkupDragger_14(SwigDirectorMethodnotifyAboutViewChange);
    if (SwigDerivedClassHasMethod("reset", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvRectangleMarkupDragger_15(SwigDirectorMethodreset);
    if (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvRectangleMarkupDragger_16(SwigDirectorMethodupdateCursor);

    TV_VisualizeTools_GlobalsPINVOKE.OdTvRectangleMarkupDragger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the most derived method with exactly the given parameter types, whether public or
  /// not. It is true only when the declaring type is a strict subclass. For example, a class Foo
  /// that overrides drag(int, int) yields Foo, giving true. If the method resolves to
  /// OdTvRectangleMarkupDragger itself or to a base, IsSubclassOf returns false. GetMethod returns
  /// null when nothing matches, so each name and type list passed here must match an existing
  /// method signature.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvRectangleMarkupDragger));
    return hasDerivedMethod;
  }

  private uint SwigDirectorMethodstart(IntPtr pPrevDragger, IntPtr pExtendedView) {
    // The extended view pointer becomes null when zero. Otherwise it is wrapped with memory
    // ownership false, so collecting or disposing that wrapper never deletes the native view,
    // which is still owned elsewhere.
    return start(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvDragger>(pPrevDragger, true, false), (pExtendedView == IntPtr.Zero) ? null : new OdTvExtendedView(pExtendedView, false));
  }

  private uint SwigDirectorMethodactivate() {
    return activate();
  }

  private uint SwigDirectorMethodnextpoint(int x, int y) {
    return nextpoint(x, y);
  }

  private uint SwigDirectorMethodnextpointup(int x, int y) {
    return nextpointup(x, y);
  }

  private uint SwigDirectorMethoddrag(int x, int y) {
    return drag(x, y);
  }

  private IntPtr SwigDirectorMethodfinish(uint rc) {
    // Returns the raw native handle of the dragger that finish yields, or zero when it yields
    // null, via getCPtr. The out value finish writes goes only to the local rc.
    return OdTvDragger.getCPtr(finish(out rc)).Handle;
  }

  private bool SwigDirectorMethodcanFinish() {
    return canFinish();
  }

  private uint SwigDirectorMethodprocessEnter() {
    return processEnter();
  }

  private uint SwigDirectorMethodprocessBackspace() {
    return processBackspace();
  }

  private uint SwigDirectorMethodprocessEscape() {
    return processEscape();
  }

  private uint SwigDirectorMethodprocessDelete() {
    return processDelete();
  }

  /// <summary>
  /// The native side passes a UTF-16 string pointer, which is marshalled to a managed string before
  /// reaching processText.
  /// </summary>
  private uint SwigDirectorMethodprocessText([MarshalAs(UnmanagedType.LPWStr)] string arg0) {
    return processText(arg0);
  }

  private uint SwigDirectorMethodprocessMouseRightBtn(int x, int y) {
    return processMouseRightBtn(x, y);
  }

  /// <summary>
  /// This callback returns nothing, so its failures cannot travel back as a return code. Each
  /// exception is handed to the native throw helpers instead of crossing into native code
  /// unhandled. OdError-family exceptions keep their type; any other exception is reduced to its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethoddrawInvalidate() {
    try {
      drawInvalidate();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same exception mapping as SwigDirectorMethoddrawInvalidate; the notify code is passed
  /// through unchanged.
  /// </summary>
  private void SwigDirectorMethodnotifyAboutViewChange(uint notify) {
    try {
      notifyAboutViewChange(notify);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodreset() {
    return reset();
  }

  private bool SwigDirectorMethodupdateCursor() {
    return updateCursor();
  }


  /// <summary>
  /// Callback signatures for the native director slots, numbered in the same order as the arguments
  /// of director_connect. They use IntPtr for object pointers and uint for result codes.
  /// </summary>
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_0(IntPtr pPrevDragger, IntPtr pExtendedView);
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_1();
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_2(int x, int y);
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_3(int x, int y);
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_4(int x, int y);
  public delegate IntPtr SwigDelegateOdTvRectangleMarkupDragger_5(uint rc);
  public delegate bool SwigDelegateOdTvRectangleMarkupDragger_6();
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_7();
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_8();
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_9();
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_10();
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_11([MarshalAs(UnmanagedType.LPWStr)] string arg0);
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_12(int x, int y);
  public delegate void SwigDelegateOdTvRectangleMarkupDragger_13();
  public delegate void SwigDelegateOdTvRectangleMarkupDragger_14(uint notify);
  public delegate uint SwigDelegateOdTvRectangleMarkupDragger_15();
  public delegate bool SwigDelegateOdTvRectangleMarkupDragger_16();

  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each connected delegate reachable for as long as this wrapper lives. Without
  /// them the garbage collector could reclaim a delegate whose function pointer the native object
  /// still calls.
  /// </summary>
  private SwigDelegateOdTvRectangleMarkupDragger_0 swigDelegate0;
  private SwigDelegateOdTvRectangleMarkupDragger_1 swigDelegate1;
  private SwigDelegateOdTvRectangleMarkupDragger_2 swigDelegate2;
  private SwigDelegateOdTvRectangleMarkupDragger_3 swigDelegate3;
  private SwigDelegateOdTvRectangleMarkupDragger_4 swigDelegate4;
  private SwigDelegateOdTvRectangleMarkupDragger_5 swigDelegate5;
  private SwigDelegateOdTvRectangleMarkupDragger_6 swigDelegate6;
  private SwigDelegateOdTvRectangleMarkupDragger_7 swigDelegate7;
  private SwigDelegateOdTvRectangleMarkupDragger_8 swigDelegate8;
  private SwigDelegateOdTvRectangleMarkupDragger_9 swigDelegate9;
  private SwigDelegateOdTvRectangleMarkupDragger_10 swigDelegate10;
  private SwigDelegateOdTvRectangleMarkupDragger_11 swigDelegate11;
  private SwigDelegateOdTvRectangleMarkupDragger_12 swigDelegate12;
  private SwigDelegateOdTvRectangleMarkupDragger_13 swigDelegate13;
  private SwigDelegateOdTvRectangleMarkupDragger_14 swigDelegate14;
  private SwigDelegateOdTvRectangleMarkupDragger_15 swigDelegate15;
  private SwigDelegateOdTvRectangleMarkupDragger_16 swigDelegate16;

  private object locker = new object();

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to select the exact overload; the index
  /// matches the delegate index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdTvDragger), typeof(OdTvExtendedView) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(int), typeof(int) };
  /// <summary>
  /// A by-ref uint matches the out uint parameter of finish; a plain uint would find no method.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(uint).MakeByRefType() };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{  };
  private static Type[] swigMethodTypes16 = new Type[]{  };
}

}
