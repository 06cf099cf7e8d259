/*
 * Wraps a native dragger object so that C# code can drive it, and lets C# subclasses override its
 * virtual behaviour. A call such as drag(x, y) passes the held native handle to a P/Invoke entry
 * point, then rethrows any exception the native side left pending. At construction,
 * SwigDirectorConnect hands the native object one callback delegate for each virtual method that a
 * subclass overrides. Native code then calls back into the SwigDirectorMethod* handlers, which
 * forward to the overrides. The swigCMemOwn flag decides whether Dispose deletes the native object
 * or only drops the handle.
 */
namespace QUALENIX.Visualize.TV_VisualizeTools {

using System;
using System.Runtime.InteropServices;

public class OdTvDragger : IDisposable {
  /// <summary>
  /// Native pointer, paired with this wrapper. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The public constructor sets it;
  /// wrappers around existing pointers choose it through the IntPtr constructor.
  /// </summary>
  protected bool swigCMemOwn;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvDragger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvDragger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false because other managed objects may already be finalized. Only the
  /// native delete runs on this path.
  /// </summary>
  ~OdTvDragger() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance so that Dispose and the finalizer cannot both reach the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers (owned false) are never deleted here. Only the handle is cleared.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose call sees no ownership and
          // does not delete again.
          swigCMemOwn = false;
          TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvDragger(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native dragger for the given device and model, and owns it (true). The steps
  /// after the native call must keep their order: check the pending error first, then connect
  /// callbacks and hand the instance to DelegateHolder.
  /// </summary>
  public OdTvDragger(QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId tvDeviceId, QUALENIX.Visualize.TV_Visualize.OdTvModelId tvDraggersModelId) : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvDragger(QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId.getCPtr(tvDeviceId), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(tvDraggersModelId)), true) {
    // A native failure during creation is recorded rather than thrown across the boundary. It is
    // rethrown here, before any callback wiring happens.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because the connect call
    // registers the delegates against that native pointer.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdTvDragger>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmanager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mtr = mmanager.GetCurrentTransaction();
  }

  /// <summary>
  /// The same pattern is shared by every virtual wrapper below. If the runtime type overrides the
  /// method, the explicit native entry runs the native base implementation. This lets an override
  /// call base.start() without the director routing it straight back into the override. Otherwise
  /// the ordinary native entry is used.
  /// </summary>
  public virtual uint start(OdTvDragger pPrevDragger, OdTvExtendedView pExtendedView) {
    // The reflection check runs on every call, not once per instance. For a plain OdTvDragger it
    // is false, so the ordinary entry is chosen.
    uint ret = (SwigDerivedClassHasMethod("start", swigMethodTypes0)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_startSwigExplicitOdTvDragger(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView)) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_start(swigCPtr, OdTvDragger.getCPtr(pPrevDragger), OdTvExtendedView.getCPtr(pExtendedView));
    // Native errors are stored in a pending slot during the P/Invoke call. They are surfaced here
    // as managed exceptions only after the call has returned.
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint activate() {
    uint ret = (SwigDerivedClassHasMethod("activate", swigMethodTypes1)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_activateSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_activate(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a point given as x and y integers. The uint result comes straight from the native
  /// implementation or from a subclass override.
  /// </summary>
  public virtual uint nextpoint(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_nextpointSwigExplicitOdTvDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_nextpoint(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint nextpointup(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_nextpointupSwigExplicitOdTvDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_nextpointup(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint drag(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("drag", swigMethodTypes4)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_dragSwigExplicitOdTvDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_drag(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rc receives the native status through the out parameter. The returned pointer is turned back
  /// into an OdTvDragger wrapper by Helpers.GetObject, using the flags true and false.
  /// </summary>
  public virtual OdTvDragger finish(out uint rc) {
    OdTvDragger ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvDragger>((SwigDerivedClassHasMethod("finish", swigMethodTypes5)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_finishSwigExplicitOdTvDragger(swigCPtr, out rc) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_finish(swigCPtr, out rc), true, false);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool canFinish() {
    bool ret = (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_canFinishSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_canFinish(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint processEnter() {
    uint ret = (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processEnterSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processEnter(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint processBackspace() {
    uint ret = (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processBackspaceSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processBackspace(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint processEscape() {
    uint ret = (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processEscapeSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processEscape(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint processDelete() {
    uint ret = (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processDeleteSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processDelete(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed to the native entry as is. The matching callback delegate marshals it as
  /// a wide (UTF-16) string.
  /// </summary>
  public virtual uint processText(string arg0) {
    uint ret = (SwigDerivedClassHasMethod("processText", swigMethodTypes11)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processTextSwigExplicitOdTvDragger(swigCPtr, arg0) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processText(swigCPtr, arg0);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint processMouseRightBtn(int x, int y) {
    uint ret = (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processMouseRightBtnSwigExplicitOdTvDragger(swigCPtr, x, y) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_processMouseRightBtn(swigCPtr, x, y);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the only way failure comes back is the pending-exception check after the
  /// call.
  /// </summary>
  public virtual void drawInvalidate() {
    if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_drawInvalidateSwigExplicitOdTvDragger(swigCPtr);
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_drawInvalidate(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the notify value through unchanged. Its meaning is defined by the native side.
  /// </summary>
  public virtual void notifyAboutViewChange(uint notify) {
    if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
      TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_notifyAboutViewChangeSwigExplicitOdTvDragger(swigCPtr, notify);
    else TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_notifyAboutViewChange(swigCPtr, notify);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the following accessors are not virtual and have no callback path. They always call
  /// the native entry directly.
  /// </summary>
  public bool needFreeDrag() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_needFreeDrag(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPrevious() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_hasPrevious(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument passes a zero pointer through getCPtr.
  /// </summary>
  public void setPrevious(OdTvDragger pPrevDragger) {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_setPrevious(swigCPtr, OdTvDragger.getCPtr(pPrevDragger));
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvDragger_eDraggerState getState() {
    // The native entry returns an integer, which is cast to the enum without range checking. An
    // unknown native value becomes an unnamed enum value.
    OdTvDragger_eDraggerState ret = (OdTvDragger_eDraggerState)TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_getState(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool needText() {
    bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_needText(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes a plain int held by the native object. No unit or range is enforced here.
  /// </summary>
  public int getInvalidationTime() {
    int ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_getInvalidationTime(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInvalidationTime(int time) {
    TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_setInvalidationTime(swigCPtr, time);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected, so only subclasses call it. It still takes part in the override check and the
  /// callback wiring like the public virtuals.
  /// </summary>
  protected virtual uint reset() {
    uint ret = (SwigDerivedClassHasMethod("reset", swigMethodTypes15)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_resetSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_reset(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual bool updateCursor() {
    bool ret = (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16)) ? TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_updateCursorSwigExplicitOdTvDragger(swigCPtr) : TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_updateCursor(swigCPtr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and takes a raw pointer rather than a wrapper, so it can ask the native side about any
  /// object's class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_getRealClassName(ptr);
    if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Each delegate's signature must match the native callback slot in the same position in
  /// OdTvDragger_director_connect. Pointer arguments arrive as IntPtr and are wrapped by the
  /// matching SwigDirectorMethod* handler.
  /// </summary>
  public delegate uint SwigDelegateOdTvDragger_0(IntPtr pPrevDragger, IntPtr pExtendedView);
  public delegate uint SwigDelegateOdTvDragger_1();
  public delegate uint SwigDelegateOdTvDragger_2(int x, int y);
  public delegate uint SwigDelegateOdTvDragger_3(int x, int y);
  public delegate uint SwigDelegateOdTvDragger_4(int x, int y);
  /// <summary>
  /// rc is passed by value here, while finish declares it as out.
  /// </summary>
  public delegate IntPtr SwigDelegateOdTvDragger_5(uint rc);
  public delegate bool SwigDelegateOdTvDragger_6();
  public delegate uint SwigDelegateOdTvDragger_7();
  public delegate uint SwigDelegateOdTvDragger_8();
  public delegate uint SwigDelegateOdTvDragger_9();
  public delegate uint SwigDelegateOdTvDragger_10();
  /// <summary>
  /// LPWStr marshals the native wide string into a managed string for processText.
  /// </summary>
  public delegate uint SwigDelegateOdTvDragger_11([MarshalAs(UnmanagedType.LPWStr)] string arg0);
  public delegate uint SwigDelegateOdTvDragger_12(int x, int y);
  public delegate void SwigDelegateOdTvDragger_13();
  public delegate void SwigDelegateOdTvDragger_14(uint notify);
  public delegate uint SwigDelegateOdTvDragger_15();
  public delegate bool SwigDelegateOdTvDragger_16();

  /// <summary>
  /// The delegates are held in fields so the garbage collector does not reclaim them while native
  /// code still keeps their function pointers. A field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdTvDragger_0 swigDelegate0;
  private SwigDelegateOdTvDragger_1 swigDelegate1;
  private SwigDelegateOdTvDragger_2 swigDelegate2;
  private SwigDelegateOdTvDragger_3 swigDelegate3;
  private SwigDelegateOdTvDragger_4 swigDelegate4;
  private SwigDelegateOdTvDragger_5 swigDelegate5;
  private SwigDelegateOdTvDragger_6 swigDelegate6;
  private SwigDelegateOdTvDragger_7 swigDelegate7;
  private SwigDelegateOdTvDragger_8 swigDelegate8;
  private SwigDelegateOdTvDragger_9 swigDelegate9;
  private SwigDelegateOdTvDragger_10 swigDelegate10;
  private SwigDelegateOdTvDragger_11 swigDelegate11;
  private SwigDelegateOdTvDragger_12 swigDelegate12;
  private SwigDelegateOdTvDragger_13 swigDelegate13;
  private SwigDelegateOdTvDragger_14 swigDelegate14;
  private SwigDelegateOdTvDragger_15 swigDelegate15;
  private SwigDelegateOdTvDragger_16 swigDelegate16;

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides. For example, a subclass that
  /// overrides only drag(int, int) gets swigDelegate4, and the other sixteen stay null. All
  /// seventeen fields are then passed to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("start", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvDragger_0(SwigDirectorMethodstart);
    if (SwigDerivedClassHasMethod("activate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvDragger_1(SwigDirectorMethodactivate);
    if (SwigDerivedClassHasMethod("nextpoint", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvDragger_2(SwigDirectorMethodnextpoint);
    if (SwigDerivedClassHasMethod("nextpointup", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvDragger_3(SwigDirectorMethodnextpointup);
    if (SwigDerivedClassHasMethod("drag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvDragger_4(SwigDirectorMethoddrag);
    if (SwigDerivedClassHasMethod("finish", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvDragger_5(SwigDirectorMethodfinish);
    if (SwigDerivedClassHasMethod("canFinish", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvDragger_6(SwigDirectorMethodcanFinish);
    if (SwigDerivedClassHasMethod("processEnter", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvDragger_7(SwigDirectorMethodprocessEnter);
    if (SwigDerivedClassHasMethod("processBackspace", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvDragger_8(SwigDirectorMethodprocessBackspace);
    if (SwigDerivedClassHasMethod("processEscape", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvDragger_9(SwigDirectorMethodprocessEscape);
    if (SwigDerivedClassHasMethod("processDelete", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvDragger_10(SwigDirectorMethodprocessDelete);
    if (SwigDerivedClassHasMethod("processText", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvDragger_11(SwigDirectorMethodprocessText);
    if (SwigDerivedClassHasMethod("processMouseRightBtn", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvDragger_12(SwigDirectorMethodprocessMouseRightBtn);
    if (SwigDerivedClassHasMethod("drawInvalidate", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvDragger_13(SwigDirectorMethoddrawInvalidate);
    if (SwigDerivedClassHasMethod("notifyAboutViewChange", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdTvDragger_14(SwigDirectorMethodnotifyAboutViewChange);
    if (SwigDerivedClassHasMethod("reset", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdTvDragger_15(SwigDirectorMethodreset);
    if (SwigDerivedClassHasMethod("updateCursor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdTvDragger_16(SwigDirectorMethodupdateCursor);
    // The argument order must match the delegate numbering 0 to 16. Passing a delegate in the
    // wrong slot would route native callbacks to the wrong handler.
    TV_VisualizeTools_GlobalsPINVOKE.OdTvDragger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Decides whether a subclass overrides a given virtual method, by looking up the method on the
  /// runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods that match both the name and the exact
    // parameter types. This means protected reset and updateCursor are found, and an overload with
    // other parameters is not.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod returns the most-derived declaration. If a subclass overrides drag, DeclaringType
    // is that subclass, and IsSubclassOf gives true. If no subclass overrides it, DeclaringType is
    // OdTvDragger, and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvDragger));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when a C# override exists. It turns raw pointers into wrappers before
  /// invoking the virtual method, which dispatches to the override.
  /// </summary>
  private uint SwigDirectorMethodstart(IntPtr pPrevDragger, IntPtr pExtendedView) {
    // The extended view is wrapped without ownership (false), so disposing the wrapper never
    // deletes the native view. A zero pointer becomes null.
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
  /// <summary>
  /// Calls the override, then returns only the handle of the resulting dragger to native code. A
  /// null result maps to a zero pointer through getCPtr.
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
  /// The wide string marshalled from native code is handed on to the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodprocessText([MarshalAs(UnmanagedType.LPWStr)] string arg0) {
    return processText(arg0);
  }
  private uint SwigDirectorMethodprocessMouseRightBtn(int x, int y) {
    return processMouseRightBtn(x, y);
  }
  /// <summary>
  /// Managed exceptions cannot unwind through native frames, so each one is caught and handed to
  /// the native side to raise there.
  /// </summary>
  private void SwigDirectorMethoddrawInvalidate() {
    try {
      // OdError-family exceptions are forwarded as native errors, keeping their type.
      drawInvalidate();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TV_VisualizeTools_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TV_VisualizeTools_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TV_VisualizeTools_Globals.throw_native_OdError(__ex);
    } catch (Exception __ex) {
      // Any other exception is flattened to its ToString text before being raised natively, so
      // only the message and stack text cross over.
      TV_VisualizeTools_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Uses the same catch-and-forward scheme as drawInvalidate for exceptions thrown by the
  /// override.
  /// </summary>
  private void SwigDirectorMethodnotifyAboutViewChange(uint notify) {
    try {
      notifyAboutViewChange(notify);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      TV_VisualizeTools_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      TV_VisualizeTools_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      TV_VisualizeTools_Globals.throw_native_OdError(__ex);
    } catch (Exception __ex) {
      TV_VisualizeTools_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  /// <summary>
  /// Lets native code reach the protected reset and updateCursor overrides, which callers outside
  /// the class hierarchy cannot call directly.
  /// </summary>
  private uint SwigDirectorMethodreset() {
    return reset();
  }
  private bool SwigDirectorMethodupdateCursor() {
    return updateCursor();
  }


  /// <summary>
  /// These are the parameter type lists used by the reflection lookup, one for each virtual method.
  /// Each must match its method's signature exactly. If a signature changes without its list,
  /// GetMethod will not match it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdTvDragger), typeof(OdTvExtendedView) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(int), typeof(int) };
  /// <summary>
  /// finish takes an out uint, so the lookup needs the by-ref type uint&amp;. A plain typeof(uint)
  /// would not match.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(uint).MakeByRefType() };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  /// <summary>
  /// processText takes a single string, and this list must stay in step with that parameter.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(int), typeof(int) };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{  };
  private static Type[] swigMethodTypes16 = new Type[]{  };
}

}
