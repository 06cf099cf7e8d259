/*
 * Wraps a native handle-markup dragger so managed code can drive it and also subclass it. The
 * constructor that takes a device, model, app id, color and weight creates the native object and
 * owns it; it then connects callbacks so native code can call back into managed overrides. Each
 * public override checks by reflection whether a subclass overrides that method and picks the
 * matching native entry point. After every native call, a pending native exception is rethrown in
 * managed code. Dispose deletes the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
namespace QUALENIX.Visualize.TV_VisualizeTools {

/// <summary>
/// The dragger is driven through start, then nextpoint, drag and nextpointup for pointer input, and
/// canFinish to test completion; each returns a status or flag from native code.
/// </summary>
public class OdTvHandleMarkupDragger : OdTvDragger {
  /// <summary>
  /// Holds the raw native pointer for this wrapper; it is set to zero on Dispose, which lets later
  /// Dispose calls skip deletion.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvHandleMarkupDragger(IntPtr cPtr, bool cMemoryOwn) : base(TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvHandleMarkupDragger obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing a non-zero handle and deleting the native object
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated call cannot delete the
          // same object again.
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvHandleMarkupDragger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs even when the handle was already zero, so the base wrapper can release
      // its own state.
      base.Dispose(disposing);
    }
  }
    private object locker = new object ();
  /// <summary>
  /// Passes true for ownership, so this wrapper deletes the native dragger it created when
  /// disposed.
  /// </summary>
  public OdTvHandleMarkupDragger(OdTvGsDeviceId tvDeviceId, OdTvModelId tvDraggersModelId, OdTvRegAppId appTvId, OdTvColorDef color, byte weight) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvHandleMarkupDragger(OdTvGsDeviceId.getCPtr(tvDeviceId), OdTvModelId.getCPtr(tvDraggersModelId), OdTvRegAppId.getCPtr(appTvId), OdTvColorDef.getCPtr(color), weight), true) {
    // The pending-exception check runs before callbacks are connected, so a failed native
    // construction never gets callbacks connected.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the native object exists, because the connect call hands the callbacks to
      // the native pointer held in swigCPtr.
      SwigDirectorConnect();
DelegateHolder.OnHoldSwigDirectorDelegates<OdTvHandleMarkupDragger>(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint start(OdTvDragger pPrevDragger, OdTvExtendedView pExtendedView) {
    // If a subclass overrides start and calls base.start, the plain native entry would dispatch
    // back through the callback into that override and recurse; the explicit entry runs the native
    // class's own start instead.
    uint ret = (SwigDerivedClassHasMethod("start", swigMethodTypes0) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_startSwigExplicitOdTvHandleMarkupDragger(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView)) : TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_start(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView)));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint nextpoint(int x, int y) {
    // Same dispatch choice as start: explicit native entry when a subclass overrides
    // nextpoint(int, int), virtual native entry otherwise.
    uint ret = (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_nextpointSwigExplicitOdTvHandleMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_nextpoint(swigCPtr, x, y));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint drag(int x, int y) {
    // Called while the pointer moves; the native status code is returned unchanged unless a native
    // exception is pending.
    uint ret = (SwigDerivedClassHasMethod("drag", swigMethodTypes4) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_dragSwigExplicitOdTvHandleMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_drag(swigCPtr, x, y));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint nextpointup(int x, int y) {
    // Pointer-release counterpart of nextpoint, with the same override-based choice of native
    // entry.
    uint ret = (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_nextpointupSwigExplicitOdTvHandleMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_nextpointup(swigCPtr, x, y));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool canFinish() {
    // Returns the native answer to whether the dragger may finish now, with the same
    // override-based choice of entry.
    bool ret = (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_canFinishSwigExplicitOdTvHandleMarkupDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_canFinish(swigCPtr));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a callback only for each method that a subclass overrides; the rest stay null. Each
  /// swigMethodTypesN pairs with swigDelegateN, and the order of the arguments to the connect call
  /// must keep that numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvHandleMarkupDragger_0(SwigDirectorMethodstart);
    if (SwigDerivedClassHasMethod("activate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvHandleMarkupDragger_1(SwigDirectorMethodactivate);
    if (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvHandleMarkupDragger_2(SwigDirectorMethodnextpoint);
    if (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvHandleMarkupDragger_3(SwigDirectorMethodnextpointup);
    if (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvHandleMarkupDragger_4(SwigDirectorMethoddrag);
    if (SwigDerivedClassHasMethod("finish", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvHandleMarkupDragger_5(SwigDirectorMethodfinish);
    if (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvHandleMarkupDragger_6(SwigDirectorMethodcanFinish);
    if (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvHandleMarkupDragger_7(SwigDirectorMethodprocessEnter);
    if (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvHandleMarkupDragger_8(SwigDirectorMethodprocessBackspace);
    if (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvHandleMarkupDragger_9(SwigDirectorMethodprocessEscape);
    if (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvHandleMarkupDragger_10(SwigDirectorMethodprocessDelete);
    if (SwigDerivedClassHasMethod("processText", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvHandleMarkupDragger_11(SwigDirectorMethodprocessText);
    if (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvHandleMarkupDragger_12(SwigDirectorMethodprocessMouseRightBtn);
    if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvHandleMarkupDragger_13(SwigDirectorMethoddrawInvalidate);
    if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvHandleMarkupDragger_14(SwigDirectorMethodnotifyAboutViewChange);
    if (SwigDerivedClassHasMethod("reset", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvHandleMarkupDragger_15(SwigDirectorMethodreset);
    if (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvHandleMarkupDragger_16(SwigDirectorMethodupdateCursor);
    // All seventeen delegate fields are passed in their fixed order; the fields keep the delegates
    // reachable, so the garbage collector does not free them while native code holds their
    // function pointers.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvHandleMarkupDragger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the instance method with that exact name and parameter list, public or not, on the
  /// runtime type. It returns true only when the declaring type is a strict subclass. Example: if
  /// MyDragger declares drag(int, int), the lookup finds MyDragger.drag and returns true; on a
  /// plain OdTvHandleMarkupDragger, IsSubclassOf of the same type returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvHandleMarkupDragger));
    return hasDerivedMethod;
  }

  private uint SwigDirectorMethodstart(IntPtr pPrevDragger, IntPtr pExtendedView) {
    // Turns native pointers back into managed objects. A zero view pointer becomes null. Otherwise
    // a view wrapper is made with ownership false, so disposing it never deletes the view that
    // native code passed in.
    return start(Helpers.GetObject<OdTvDragger>(pPrevDragger, true, false), (pExtendedView == IntPtr.Zero) ? null : new OdTvExtendedView(pExtendedView, false));
  }

  private uint SwigDirectorMethodactivate() {
    // The callbacks from here on just forward native calls to the virtual managed method, so a
    // subclass override runs; results go back to native code unchanged.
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
    // Native code receives the raw handle of the dragger that finish returns; rc arrives by value,
    // so the value finish writes to it stays in this method.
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

  private uint SwigDirectorMethodprocessText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg0) {
    // The LPWStr attribute marshals the native text argument as a UTF-16 string.
    return processText(arg0);
  }

  private uint SwigDirectorMethodprocessMouseRightBtn(int x, int y) {
    return processMouseRightBtn(x, y);
  }

  private void SwigDirectorMethoddrawInvalidate() {
    // These void callbacks catch managed exceptions and hand them to native error routines, so no
    // managed exception crosses the native frame that made the call.
    try {
      drawInvalidate();
    } catch (OdEdEmptyInput error) {
        // The two input exception types and OdError are each passed as error objects; any other
        // exception is reduced to its ToString text.
        TV_VisualizeTools_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
        TV_VisualizeTools_Globals.throw_native_OdError(error);
    } catch (OdError error) {
        TV_VisualizeTools_Globals.throw_native_OdError(error);
    } catch(Exception error) {
        TV_VisualizeTools_Globals.throw_native_exception_string(error.ToString ());
    }
  }

  private void SwigDirectorMethodnotifyAboutViewChange(uint notify) {
    // Uses the same exception translation as drawInvalidate; notify is the raw native notification
    // code, passed on unchanged.
    try {
      notifyAboutViewChange(notify);
    } catch (OdEdEmptyInput error) {
        TV_VisualizeTools_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
        TV_VisualizeTools_Globals.throw_native_OdError(error);
    } catch (OdError error) {
        TV_VisualizeTools_Globals.throw_native_OdError(error);
    } catch(Exception error) {
        TV_VisualizeTools_Globals.throw_native_exception_string(error.ToString ());
    }
  }

  private uint SwigDirectorMethodreset() {
    return reset();
  }

  private bool SwigDirectorMethodupdateCursor() {
    return updateCursor();
  }

  /// <summary>
  /// Parameter lists used in the reflection lookup; each must match the managed method's signature
  /// exactly, or the override check for that method gives the wrong answer.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdTvDragger), typeof(OdTvExtendedView) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(int), typeof(int) };
  /// <summary>
  /// finish takes an out uint, so its lookup type must be the by-ref form of uint to match.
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
  /// <summary>
  /// Callback signatures that native code calls through; each takes the native parameter shapes,
  /// for example raw pointers for start and a plain uint for finish.
  /// </summary>
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_0(IntPtr pPrevDragger, IntPtr pExtendedView);
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_1();
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_2(int x, int y);
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_3(int x, int y);
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_4(int x, int y);
  public delegate IntPtr SwigDelegateOdTvHandleMarkupDragger_5(uint rc);
  public delegate bool SwigDelegateOdTvHandleMarkupDragger_6();
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_7();
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_8();
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_9();
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_10();
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg0);
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_12(int x, int y);
  public delegate void SwigDelegateOdTvHandleMarkupDragger_13();
  public delegate void SwigDelegateOdTvHandleMarkupDragger_14(uint notify);
  public delegate uint SwigDelegateOdTvHandleMarkupDragger_15();
  public delegate bool SwigDelegateOdTvHandleMarkupDragger_16();
  /// <summary>
  /// The delegate fields keep each connected callback alive for the lifetime of this wrapper;
  /// entries for methods no subclass overrides stay null.
  /// </summary>
  private SwigDelegateOdTvHandleMarkupDragger_0 swigDelegate0;
  private SwigDelegateOdTvHandleMarkupDragger_1 swigDelegate1;
  private SwigDelegateOdTvHandleMarkupDragger_2 swigDelegate2;
  private SwigDelegateOdTvHandleMarkupDragger_3 swigDelegate3;
  private SwigDelegateOdTvHandleMarkupDragger_4 swigDelegate4;
  private SwigDelegateOdTvHandleMarkupDragger_5 swigDelegate5;
  private SwigDelegateOdTvHandleMarkupDragger_6 swigDelegate6;
  private SwigDelegateOdTvHandleMarkupDragger_7 swigDelegate7;
  private SwigDelegateOdTvHandleMarkupDragger_8 swigDelegate8;
  private SwigDelegateOdTvHandleMarkupDragger_9 swigDelegate9;
  private SwigDelegateOdTvHandleMarkupDragger_10 swigDelegate10;
  private SwigDelegateOdTvHandleMarkupDragger_11 swigDelegate11;
  private SwigDelegateOdTvHandleMarkupDragger_12 swigDelegate12;
  private SwigDelegateOdTvHandleMarkupDragger_13 swigDelegate13;
  private SwigDelegateOdTvHandleMarkupDragger_14 swigDelegate14;
  private SwigDelegateOdTvHandleMarkupDragger_15 swigDelegate15;
  private SwigDelegateOdTvHandleMarkupDragger_16 swigDelegate16;
}

}
