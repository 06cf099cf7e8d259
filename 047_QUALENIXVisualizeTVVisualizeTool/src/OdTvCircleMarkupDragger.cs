/*
 * A managed handle to a native circle-markup dragger. It forwards the dragger's input steps
 * (start, point down and up, drag, canFinish) to native code through P/Invoke, and lets the native
 * side call back into managed overrides. The creating constructor builds the native object and
 * rethrows any pending native exception. It then registers a callback delegate for each virtual
 * method a subclass overrides and passes the object to DelegateHolder. After every native call, a
 * pending native exception is rethrown as a managed one. Dispose deletes the native object at most
 * once, and only when this instance owns it.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Reflection;
using System;

public class OdTvCircleMarkupDragger : OdTvDragger {
  /// <summary>
  /// Pointer to the native object as this class, not the upcast pointer held by the base. getCPtr
  /// returns it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates for slots 0 to 16, kept in fields so the garbage collector does not reclaim
  /// them while native code still holds their function pointers. A slot stays null when no subclass
  /// overrides that method.
  /// </summary>
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_0 swigDelegate0;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_1 swigDelegate1;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_2 swigDelegate2;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_3 swigDelegate3;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_4 swigDelegate4;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_5 swigDelegate5;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_6 swigDelegate6;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_7 swigDelegate7;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_8 swigDelegate8;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_9 swigDelegate9;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_10 swigDelegate10;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_11 swigDelegate11;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_12 swigDelegate12;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_13 swigDelegate13;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_14 swigDelegate14;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_15 swigDelegate15;
  private OdTvCircleMarkupDragger.SwigDelegateOdTvCircleMarkupDragger_16 swigDelegate16;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the upcast pointer and this class keeps
  /// the raw one. cMemoryOwn decides whether Dispose deletes the native object. This constructor
  /// does not connect callbacks, so overrides on such a wrapper are not reached from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCircleMarkupDragger(IntPtr cPtr, bool cMemoryOwn) : base(TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCircleMarkupDragger obj) {
      // A null wrapper maps to a zero pointer, so native calls receive a null object.
      if (obj != null)
        return obj.swigCPtr;
      else
        return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls serialize.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the native delete, so a second Dispose or a finalizer run
        // cannot delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvCircleMarkupDragger(swigCPtr);
        }
        // The handle is set to zero even when the object is not owned, so later calls through this
        // wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose always runs, so the base class can release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// weight is passed through as a byte, so its range is 0 to 255. Order matters here: this(...)
  /// sets swigCPtr before the body runs, which SwigDirectorConnect needs. A pending native
  /// exception is rethrown before any callbacks are connected.
  /// </summary>
  public OdTvCircleMarkupDragger(OdTvGsDeviceId tvDeviceId, OdTvModelId tvDraggersModelId, OdTvRegAppId appTvId, OdTvColorDef color, byte weight) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCircleMarkupDragger(OdTvGsDeviceId.getCPtr(tvDeviceId), OdTvModelId.getCPtr(tvDraggersModelId), OdTvRegAppId.getCPtr(appTvId), OdTvColorDef.getCPtr(color), weight), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When the runtime type overrides start(OdTvDragger, OdTvExtendedView), the call goes to the
  /// explicit entry point, otherwise to the plain one. This keeps a call made through an override
  /// from being dispatched by native code back into that same override.
  /// </summary>
  public override uint start(OdTvDragger pPrevDragger, OdTvExtendedView pExtendedView) {
    // swigMethodTypes0 holds start's parameter list for the reflection lookup.
    uint ret = (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_startSwigExplicitOdTvCircleMarkupDragger(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView))
      : TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_start(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView));
    // The native result is discarded in favour of the pending exception when one was raised.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint nextpoint(int x, int y) {
    // nextpoint checks swigMethodTypes2, nextpointup checks 3 and drag checks 4. The index follows
    // the callback slot number, not the order of the methods in this file.
    uint ret = (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
      ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_nextpointSwigExplicitOdTvCircleMarkupDragger(swigCPtr, x, y)
      : TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_nextpoint(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint drag(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
      ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_dragSwigExplicitOdTvCircleMarkupDragger(swigCPtr, x, y)
      : TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_drag(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint nextpointup(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
      ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_nextpointupSwigExplicitOdTvCircleMarkupDragger(swigCPtr, x, y)
      : TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_nextpointup(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test and explicit-or-plain dispatch as start, with the empty parameter
  /// list in swigMethodTypes6.
  /// </summary>
  public override bool canFinish() {
    bool ret = (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
      ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_canFinishSwigExplicitOdTvCircleMarkupDragger(swigCPtr)
      : TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_canFinish(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the seventeen virtual methods gets a delegate only when a subclass overrides it. For a
  /// plain OdTvCircleMarkupDragger every slot stays null, so native code uses its own
  /// implementations throughout.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvCircleMarkupDragger_0(SwigDirectorMethodstart);
    if (SwigDerivedClassHasMethod("activate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvCircleMarkupDragger_1(SwigDirectorMethodactivate);
    if (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvCircleMarkupDragger_2(SwigDirectorMethodnextpoint);
    if (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvCircleMarkupDragger_3(SwigDirectorMethodnextpointup);
    if (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvCircleMarkupDragger_4(SwigDirectorMethoddrag);
    if (SwigDerivedClassHasMethod("finish", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvCircleMarkupDragger_5(SwigDirectorMethodfinish);
    if (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvCircleMarkupDragger_6(SwigDirectorMethodcanFinish);
    if (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvCircleMarkupDragger_7(SwigDirectorMethodprocessEnter);
    if (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvCircleMarkupDragger_8(SwigDirectorMethodprocessBackspace);
    if (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvCircleMarkupDragger_9(SwigDirectorMethodprocessEscape);
    if (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvCircleMarkupDragger_10(SwigDirectorMethodprocessDelete);
    if (SwigDerivedClassHasMethod("processText", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvCircleMarkupDragger_11(SwigDirectorMethodprocessText);
    if (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvCircleMarkupDragger_12(SwigDirectorMethodprocessMouseRightBtn);
    if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvCircleMarkupDragger_13(SwigDirectorMethoddrawInvalidate);
    if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvCircleMarkupDragger_14(SwigDirectorMethodnotifyAboutViewChange);
    if (SwigDerivedClassHasMethod("reset", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvCircleMarkupDragger_15(SwigDirectorMethodreset);
    if (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvCircleMarkupDragger_16(SwigDirectorMethodupdateCursor);
    // Arguments must stay in slot order 0 to 16, because the native side binds them by position.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvCircleMarkupDragger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact name and parameter types, public or not. It
  /// returns true only when the declaring type is a strict subclass. For example, if a subclass
  /// overrides drag, drag's DeclaringType is that subclass and the result is true. If it does not,
  /// DeclaringType is this class or a base, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvCircleMarkupDragger));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The previous dragger is resolved through Helpers.GetObject. A zero view pointer becomes null;
  /// otherwise the view is wrapped without ownership (false), so disposing the wrapper does not
  /// delete the native view.
  /// </summary>
  private uint SwigDirectorMethodstart(IntPtr pPrevDragger, IntPtr pExtendedView) {
    var ret = start(Helpers.GetObject<OdTvDragger>(pPrevDragger, true, false), (pExtendedView == IntPtr.Zero) ? null : new OdTvExtendedView(pExtendedView, false));
    return ret;
  }
  private uint SwigDirectorMethodactivate() {
    return activate();
  }

  /// <summary>
  /// Native code reaches this only when nextpoint is overridden, so the virtual call lands in the
  /// subclass.
  /// </summary>
  private uint SwigDirectorMethodnextpoint(int x, int y) {
    var ret = nextpoint(x, y);
    return ret;
  }

  private uint SwigDirectorMethodnextpointup(int x, int y) {
    var ret = nextpointup(x, y);
    return ret;
  }

  private uint SwigDirectorMethoddrag(int x, int y) {
    var ret = drag(x, y);
    return ret;
  }

  /// <summary>
  /// The dragger returned by finish is turned back into a raw pointer. getCPtr maps a null result
  /// to a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodfinish(uint rc) {
    var ret = OdTvDragger.getCPtr(finish(out rc));
    return ret.Handle;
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
  /// The native wide string is marshalled as UTF-16 (LPWStr) into a managed string before reaching
  /// processText.
  /// </summary>
  private uint SwigDirectorMethodprocessText([MarshalAs(UnmanagedType.LPWStr) ]string arg0) {
    return processText(arg0);
  }

  private uint SwigDirectorMethodprocessMouseRightBtn(int x, int y) {
    return processMouseRightBtn(x, y);
  }

  /// <summary>
  /// For this void callback, each caught exception is passed to native code as a native error
  /// rather than unwinding through native frames. The three Od error types go through
  /// throw_native_OdError. Any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddrawInvalidate() {
    try {
      drawInvalidate();
    }
    catch (OdEdEmptyInput e)
    {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception handling as drawInvalidate. The notify code is passed through unchanged.
  /// </summary>
  private void SwigDirectorMethodnotifyAboutViewChange(uint notify) {
    try {
      notifyAboutViewChange(notify);
    }
    catch (OdEdEmptyInput e)
    {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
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
  /// Each delegate signature must match the native callback in the same slot. Slot 5 returns the
  /// raw pointer of the next dragger, and slots 13 and 14 return nothing.
  /// </summary>
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_0(IntPtr pPrevDragger, IntPtr pExtendedView);
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_1();
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_2(int x, int y);
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_3(int x, int y);
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_4(int x, int y);
  public delegate IntPtr SwigDelegateOdTvCircleMarkupDragger_5(uint rc);
  public delegate bool SwigDelegateOdTvCircleMarkupDragger_6();
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_7();
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_8();
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_9();
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_10();
  /// <summary>
  /// The string parameter carries the same LPWStr marshalling as the callback method it wraps.
  /// </summary>
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_11([MarshalAs(UnmanagedType.LPWStr) ]string arg0);
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_12(int x, int y);
  public delegate void SwigDelegateOdTvCircleMarkupDragger_13();
  public delegate void SwigDelegateOdTvCircleMarkupDragger_14(uint notify);
  public delegate uint SwigDelegateOdTvCircleMarkupDragger_15();
  public delegate bool SwigDelegateOdTvCircleMarkupDragger_16();
  /// <summary>
  /// Parameter lists for the override lookup. Each must match the overridable method's signature
  /// exactly, or GetMethod will not find that method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdTvDragger), typeof(OdTvExtendedView) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(int), typeof(int) };
  /// <summary>
  /// The by-ref uint matches finish's out parameter, since out and ref share one reflection type.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint).MakeByRefType() };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  /// <summary>
  /// Matches processText(String). The marshalling attribute does not affect the lookup.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  /// <summary>
  /// Matches notifyAboutViewChange(uint), the only unsigned single-parameter slot.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] {  };
}

}
