/*
 * Wraps a native cloud-markup dragger in a managed class so managed code can call it and
 * subclasses can override its virtual methods. The public constructor creates the native object,
 * takes ownership of it and then connects reverse callbacks, so native code can call back into
 * managed overrides. Each public override uses reflection to choose between two native entry
 * points, depending on whether a subclass redefines that method. After every native call, any
 * exception recorded by the native layer is rethrown in managed code. Dispose deletes the native
 * object only if this wrapper owns it, and only once.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Keeps its own native pointer alongside the base class's pointer because the base receives an
/// upcast address that may differ from this type's address.
/// </summary>
public class OdTvCloudMarkupDragger : OdTvDragger {
  /// <summary>
  /// Native address of this type's object, used for every call made through this class; it is reset
  /// to zero once Dispose releases it.
  /// </summary>
  private HandleRef swigCPtr;
	
      private object locker = new object ();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object, and the base gets the pointer converted by the upcast call so calls made through the
  /// base class use the correct address.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvCloudMarkupDragger(IntPtr cPtr, bool cMemoryOwn) : base(TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCloudMarkupDragger obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // dereferenced managed object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated Dispose finds either a
  /// zero handle or no ownership and never deletes twice; base.Dispose runs every time, even when
  /// the pointer was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
 TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvCloudMarkupDragger (swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
	
    	/// <summary>
    	/// Each delegate type matches one native callback signature, and its number matches the
    	/// same-numbered delegate field, method-type array and position in the connect call; number
    	/// 5 returns the native address of the dragger that finish produced.
    	/// </summary>
    	public delegate uint SwigDelegateOdTvCloudMarkupDragger_0 (IntPtr pPrevDragger, IntPtr pExtendedView);
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_1 ();
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_2 (int x, int y);
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_3 (int x, int y);
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_4 (int x, int y);
	public delegate IntPtr SwigDelegateOdTvCloudMarkupDragger_5 (uint rc);
	public delegate bool SwigDelegateOdTvCloudMarkupDragger_6 ();
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_7 ();
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_8 ();
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_9 ();
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_10 ();
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_11 ([MarshalAs(UnmanagedType.LPWStr)] string arg0);
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_12 (int x, int y);
	public delegate void SwigDelegateOdTvCloudMarkupDragger_13 ();
	public delegate void SwigDelegateOdTvCloudMarkupDragger_14 (uint notify);
	public delegate uint SwigDelegateOdTvCloudMarkupDragger_15 ();
	public delegate bool SwigDelegateOdTvCloudMarkupDragger_16 ();
  	/// <summary>
  	/// These fields keep the callback delegates reachable from this object while native code holds
  	/// their function pointers; a field stays null when no subclass overrides the matching method.
  	/// </summary>
  	SwigDelegateOdTvCloudMarkupDragger_0 swigDelegate0;
  	SwigDelegateOdTvCloudMarkupDragger_1 swigDelegate1;
  	SwigDelegateOdTvCloudMarkupDragger_2 swigDelegate2;
  	SwigDelegateOdTvCloudMarkupDragger_3 swigDelegate3;
  	SwigDelegateOdTvCloudMarkupDragger_4 swigDelegate4;
  	SwigDelegateOdTvCloudMarkupDragger_5 swigDelegate5;
  	SwigDelegateOdTvCloudMarkupDragger_6 swigDelegate6;
  	SwigDelegateOdTvCloudMarkupDragger_7 swigDelegate7;
  	SwigDelegateOdTvCloudMarkupDragger_8 swigDelegate8;
  	SwigDelegateOdTvCloudMarkupDragger_9 swigDelegate9;
  	SwigDelegateOdTvCloudMarkupDragger_10 swigDelegate10;
  	SwigDelegateOdTvCloudMarkupDragger_11 swigDelegate11;
  	SwigDelegateOdTvCloudMarkupDragger_12 swigDelegate12;
  	SwigDelegateOdTvCloudMarkupDragger_13 swigDelegate13;
  	SwigDelegateOdTvCloudMarkupDragger_14 swigDelegate14;
  	SwigDelegateOdTvCloudMarkupDragger_15 swigDelegate15;
  	SwigDelegateOdTvCloudMarkupDragger_16 swigDelegate16;

  /// <summary>
  /// Order matters here: the native object must exist and any construction error must surface
  /// before connecting callbacks, because the connect call passes swigCPtr and the delegates; null
  /// id arguments reach native code as zero handles through getCPtr.
  /// </summary>
  public OdTvCloudMarkupDragger(OdTvGsDeviceId tvDeviceId, OdTvModelId tvDraggersModelId, OdTvRegAppId appTvId, OdTvColorDef color, byte weight) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvCloudMarkupDragger(OdTvGsDeviceId.getCPtr(tvDeviceId), OdTvModelId.getCPtr(tvDraggersModelId), OdTvRegAppId.getCPtr(appTvId), OdTvColorDef.getCPtr(color), weight), true) {
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates (this); MemoryManager.GetMemoryManager().GetCurrentTransaction(); }

  /// <summary>
  /// When a subclass overrides start, the explicit native entry is called so native code runs its
  /// own implementation instead of dispatching back into the managed override, which would recurse;
  /// otherwise the ordinary native entry is used.
  /// </summary>
  public override uint start(OdTvDragger pPrevDragger, OdTvExtendedView pExtendedView) {
    uint ret = (SwigDerivedClassHasMethod("start", swigMethodTypes0)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_startSwigExplicitOdTvCloudMarkupDragger(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView)) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_start(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as start, using the two-int signature in swigMethodTypes2 for the point
  /// coordinates.
  /// </summary>
  public override uint nextpoint(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_nextpointSwigExplicitOdTvCloudMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_nextpoint(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as start, checked against swigMethodTypes4.
  /// </summary>
  public override uint drag(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("drag", swigMethodTypes4)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_dragSwigExplicitOdTvCloudMarkupDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_drag(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as start, for the parameterless processEnter.
  /// </summary>
  public override uint processEnter() {
    uint ret = (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_processEnterSwigExplicitOdTvCloudMarkupDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_processEnter(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call fills rc and returns a raw pointer, which Helpers.GetObject turns into an
  /// OdTvDragger wrapper using the flags true and false before any pending native exception is
  /// checked.
  /// </summary>
  public override OdTvDragger finish(out uint rc) {
    OdTvDragger ret = Helpers.GetObject<OdTvDragger>((SwigDerivedClassHasMethod("finish", swigMethodTypes5)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_finishSwigExplicitOdTvCloudMarkupDragger(swigCPtr, out rc) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_finish(swigCPtr, out rc), true, false);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as start; the native bool is returned unchanged.
  /// </summary>
  public override bool canFinish() {
    bool ret = (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_canFinishSwigExplicitOdTvCloudMarkupDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_canFinish(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates callbacks only for methods a subclass actually overrides. For example, a subclass that
  /// overrides only drag gets swigDelegate4 set, while the other sixteen fields stay null and are
  /// passed to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvCloudMarkupDragger_0(SwigDirectorMethodstart);
    if (SwigDerivedClassHasMethod("activate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvCloudMarkupDragger_1(SwigDirectorMethodactivate);
    if (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvCloudMarkupDragger_2(SwigDirectorMethodnextpoint);
    if (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvCloudMarkupDragger_3(SwigDirectorMethodnextpointup);
    if (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvCloudMarkupDragger_4(SwigDirectorMethoddrag);
    if (SwigDerivedClassHasMethod("finish", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvCloudMarkupDragger_5(SwigDirectorMethodfinish);
    if (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvCloudMarkupDragger_6(SwigDirectorMethodcanFinish);
    if (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvCloudMarkupDragger_7(SwigDirectorMethodprocessEnter);
    if (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvCloudMarkupDragger_8(SwigDirectorMethodprocessBackspace);
    if (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvCloudMarkupDragger_9(SwigDirectorMethodprocessEscape);
    if (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvCloudMarkupDragger_10(SwigDirectorMethodprocessDelete);
    if (SwigDerivedClassHasMethod("processText", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvCloudMarkupDragger_11(SwigDirectorMethodprocessText);
    if (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvCloudMarkupDragger_12(SwigDirectorMethodprocessMouseRightBtn);
    if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvCloudMarkupDragger_13(SwigDirectorMethoddrawInvalidate);
    if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvCloudMarkupDragger_14(SwigDirectorMethodnotifyAboutViewChange);
    if (SwigDerivedClassHasMethod("reset", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvCloudMarkupDragger_15(SwigDirectorMethodreset);
    if (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvCloudMarkupDragger_16(SwigDirectorMethodupdateCursor);
    // All seventeen delegates are passed in fixed index order, so a field's position must match
    // the native callback slot.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvCloudMarkupDragger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public members, and returns true only if the declaring type is a strict subclass; on a
  /// plain OdTvCloudMarkupDragger the method is declared here, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvCloudMarkupDragger));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A zero extended-view pointer becomes null; otherwise the view is wrapped without ownership, so
  /// disposing it never deletes the native view.
  /// </summary>
  private uint SwigDirectorMethodstart(IntPtr pPrevDragger, IntPtr pExtendedView) {
    return start(Helpers.GetObject<OdTvDragger>(pPrevDragger, true, false), pExtendedView == IntPtr.Zero ? null : new OdTvExtendedView(pExtendedView, false));
  }

  /// <summary>
  /// Each forwarding callback calls the virtual method, so the subclass override runs when native
  /// code invokes the slot.
  /// </summary>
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

  /// <summary>
  /// Returns the native address of the dragger that finish produced, or zero when finish returns
  /// null, because getCPtr maps null to a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodfinish(uint rc) {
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
  /// The native wide-character string arrives already marshalled to a managed string.
  /// </summary>
  private uint SwigDirectorMethodprocessText([MarshalAs(UnmanagedType.LPWStr)] string arg0) {
    return processText(arg0);
  }

  private uint SwigDirectorMethodprocessMouseRightBtn(int x, int y) {
    return processMouseRightBtn(x, y);
  }

  /// <summary>
  /// Managed exceptions must not escape into native code, so they are caught and raised again
  /// natively; OdEdEmptyInput, OdEdOtherInput and OdError are tested in that order, and any other
  /// exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddrawInvalidate() {
    try {
      drawInvalidate();
    } catch (OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same exception translation as drawInvalidate, with the notify value passed through
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodnotifyAboutViewChange(uint notify) {
    try {
      notifyAboutViewChange(notify);
    } catch (OdEdEmptyInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TV_VisualizeTools_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_VisualizeTools_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to reset, which dispatches to the subclass override.
  /// </summary>
  private uint SwigDirectorMethodreset() {
    return reset();
  }

  /// <summary>
  /// Forwards to updateCursor and returns its bool result to native code.
  /// </summary>
  private bool SwigDirectorMethodupdateCursor() {
    return updateCursor();
  }

  /// <summary>
  /// Exact parameter signatures used by the reflection lookup, numbered to match the delegates; an
  /// empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdTvDragger), typeof(OdTvExtendedView) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(int), typeof(int) };
  /// <summary>
  /// The by-ref uint type matches finish's out parameter; a plain uint here would not find the
  /// method.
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
